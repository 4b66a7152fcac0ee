/*
 * Holds the mutable state of one run and has no logic beyond defaults and one setter. The
 * constructor fills every field, so a new session starts on page 1 and scroll 1 with empty lists,
 * zero counters and a target limit of 10. SetData later replaces the result and log lists as whole
 * objects.
 */
using System.Collections.Generic;

namespace Obsalin
{

    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }

        public int TargetLimit { get; set; }

        public bool IsDebug { get; set; }

        public bool IsLoadImage { get; set; }

        public int Page { get; set; }

        public int ScrollKe { get; set; }

        public bool IsProcessing { get; set; }

        public bool IsStopScroll { get; set; }

        public AppSettings Cfg { get; set; }

        public List<LeadTarget> Targets { get; set; }

        public List<Lead> Results { get; set; }

        public List<Log> Logs { get; set; }

        public List<string> ListIds { get; set; }

        public List<string> ListIdsStr { get; set; }

        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }

        public System.DateTime LastUpdate { get; set; }

        /// <summary>
        /// Code and name are stored as given, with no null or empty check.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1; // Start dari halaman 1
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;

            Cfg = cfg;

            // The lists start empty rather than null, so callers can add to them or count them
            // without checking first.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            
            ListIds = new List<string>();
            ListIdsStr = new List<string>();

            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;

            // LastUpdate is kept in UTC, and SetData refreshes it the same way.
            LastUpdate = System.DateTime.UtcNow;
        }


        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The caller's lists are assigned by reference and not copied, so later changes the
            // caller makes to them appear here, and a null argument is stored as is.
            Results = results;
            Logs = logs;
            LastUpdate = System.DateTime.UtcNow;
        }
    }
}
