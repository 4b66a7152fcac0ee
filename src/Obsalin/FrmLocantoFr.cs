/*
 * The working form of one account. Start runs one lead collection against the classifieds site:
 * its search pages, then each ad found there and its seller's profile, into the session; the form
 * shows the leads, the log and the counters as the run goes. Closing the form stops the run.
 */
using AngleSharp.Html.Dom;
using AngleSharp.Html.Parser;
using Newtonsoft.Json;
using Obsalin.Function;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// All run state lives in Session, and the form only displays it. So the session's leads,
    /// ListIds and counters outlive each Start and carry over to the next run.
    /// </summary>
    public class FrmLocantoFr : Form
    {
        /// <summary>
        /// FrmTemplate and the tests write its search fields and settings directly. Start reads the
        /// keyword, category, page and limit again for every search page, so edits made during a
        /// run apply from the next page.
        /// </summary>
        public readonly AppSession Session;
        readonly DataGridView GridResults = NewGrid();
        readonly DataGridView GridLogs = NewGrid();
        readonly UILabel LblStatus = new UILabel { Dock = DockStyle.Top };
        /// <summary>
        /// Draws the length of every pause in Wait.
        /// </summary>
        readonly Random Rnd = new Random();

        public FrmLocantoFr(Account account, object frmMenu)
        {
            // Each form starts from a new AppSettings, so every account begins with the defaults.
            Session = new AppSession(account.Code, account.Name, new AppSettings());
            GridLogs.Dock = DockStyle.Bottom;
            GridLogs.Height = 150;
            Controls.AddRange(new Control[] { GridResults, GridLogs, LblStatus });
            // Fills the grids and the status line with the empty session before any run.
            ShowRun();
        }

        /// <summary>
        /// It is static so the field initializers above can call it. The grids are read-only and
        /// show no blank row for new entries.
        /// </summary>
        static DataGridView NewGrid()
        {
            return new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        }

        /// <summary>
        /// Logs in when a username is set, then walks search pages from Session.Page. It fetches
        /// each ad not yet in ListIds until TargetLimit ads are taken in this run or no next link
        /// is left. Every exception, including the OperationCanceledException that Send throws
        /// after the form closes, ends in the catch.
        /// </summary>
        public async Task Start()
        {
            // A second Start while a run is going returns at once and logs nothing.
            if (Session.IsProcessing) return;
            Session.IsProcessing = true;
            var cfg = Session.Cfg;
            var TL = BaseConfig<CT>.Current;
            try
            {
                // The relative paths below resolve against BaseAddress. SiteUrl should end in '/',
                // or its last path segment is replaced; for example, with ".../missing/" the
                // search goes to ".../missing/search".
                using (var http = new HttpClient { BaseAddress = new Uri(cfg.SiteUrl) })
                {
                    if (string.IsNullOrEmpty(cfg.Username) == false)
                    {
                        var password = cfg.Password.DecryptRSA(Module1.SERT("⏗▫◯▻", 1478289691));
                        var login = await Send(http, "login", new FormUrlEncodedContent(new Dictionary<string, string> { { "username", cfg.Username }, { "password", password } }));
                        // Only the status code is checked. After a refusal the finally block still
                        // clears IsProcessing.
                        if (login.IsSuccessStatusCode == false)
                        {
                            AddLog(TL.LoginRefused + ": " + cfg.Username);
                            return;
                        }
                    }
                    // Counts the ads fetched in this run, including those GetLead ignores. It
                    // starts at 0 on each Start, so the limit applies per run. With a limit of 0,
                    // one ad is still fetched before the check stops the run.
                    var taken = 0;
                    while (true)
                    {
                        await Wait(cfg.IntervalListMin, cfg.IntervalListMax);
                        // Page is not reset when the run ends, so a later Start resumes on the
                        // page where the last run stopped.
                        var search = await GetPage(http, "search?q=" + Uri.EscapeDataString(Session.SearchKeyword) + "&category=" + Uri.EscapeDataString(Session.Category) + "&page=" + Session.Page);
                        // Targets is replaced on every page. Each href is made absolute against
                        // BaseAddress, so "/ad/104" becomes the site root plus "ad/104".
                        Session.Targets = search.QuerySelectorAll("a.ad").Select(a => new LeadTarget { Id = a.GetAttribute("data-id"), Url = new Uri(http.BaseAddress, a.GetAttribute("href")).ToString() }).ToList();
                        // The id goes into ListIds after GetLead even when the ad was ignored, so
                        // ignored ads are not fetched again in this session.
                        foreach (var target in Session.Targets.Where(t => Session.ListIds.Contains(t.Id) == false))
                        {
                            await GetLead(http, target);
                            Session.ListIds.Add(target.Id);
                            // This break leaves only the inner loop; the test below ends the outer
                            // one.
                            if (++taken >= Session.TargetLimit) break;
                        }
                        if (taken >= Session.TargetLimit || search.QuerySelector("a.next") == null) break;
                        await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                        Session.Page++;
                    }
                    AddLog(TL.Done);
                }
            }
            catch (Exception ex)
            {
                // AddLog is skipped once the form is disposed, since closing it is what cancels
                // the run.
                App.Debug(ex.Message, TL.Failed);
                if (IsDisposed == false) AddLog(TL.Failed + ": " + ex.Message);
            }
            finally
            {
                Session.IsProcessing = false;
                ShowRun();
            }
        }

        /// <summary>
        /// Only the counters are cleared. Leads, the log and ListIds stay, so ads already taken are
        /// still skipped.
        /// </summary>
        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            ShowRun();
        }

        /// <summary>
        /// Leads are keyed by seller id, not ad id. A second ad from the same seller counts as an
        /// update and replaces the lead's Title, City and Url with that ad's values.
        /// </summary>
        async Task GetLead(HttpClient http, LeadTarget target)
        {
            var cfg = Session.Cfg;
            var TL = BaseConfig<CT>.Current;
            // The filter is split on '\n' and each part trimmed, so "\r\n" line endings work and
            // blank lines match nothing. Matching is a case-sensitive substring test on the
            // absolute URL, and it happens before any request is made.
            if (cfg.FilterUrls.Split('\n').Select(s => s.Trim()).Any(s => s != "" && target.Url.Contains(s)))
            {
                Session.JmlIgnored++;
                AddLog(TL.Ignored + ": " + target.Url);
                return;
            }
            await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
            var ad = await GetPage(http, target.Url);
            var seller = ad.QuerySelector("a.seller").GetAttribute("data-id");
            var user = JsonConvert.DeserializeObject<OlxUser>(await Get(http, "api/users/" + seller)).data;

            // The national digits, behind the prefix the phone format holds in brackets.
            var digits = new string((user.phone ?? "").Where(char.IsDigit).ToArray()).TrimStart('0');
            // For example, "+33 6 12 34 56 78" gives "33612345678", which is longer than 9 digits
            // and starts with 33, so it becomes "612345678". "06 12 34 56 78" loses its leading
            // zero and gives the same result.
            if (digits.Length > 9 && digits.StartsWith("33")) digits = digits.Substring(2);
            var initials = cfg.FilterPhoneInitial.Split(Module1.SERT("〵", 382873614), StringSplitOptions.RemoveEmptyEntries);
            // With no phone, the ad is ignored only when IsSaveOnlyHasPhone is set. Otherwise it
            // is ignored when initials are listed and none begins the digits; initial "6" keeps
            // "612345678" but drops "145678910".
            if (digits == "" ? cfg.IsSaveOnlyHasPhone : initials.Length > 0 && initials.Any(digits.StartsWith) == false)
            {
                Session.JmlIgnored++;
                AddLog(TL.Ignored + ": " + user.name + " " + digits);
                return;
            }
            var lead = Session.Results.FirstOrDefault(l => l.Id == seller);
            var isNew = lead == null;
            if (isNew)
            {
                lead = new Lead { Id = seller };
                Session.Results.Add(lead);
                Session.JmlInsert++;
            }
            else Session.JmlUpdate++;
            lead.Name = user.name;
            // An empty phone stays "". Otherwise GetBetween cuts the prefix from PhoneFormat, and
            // if its markers are absent GetBetween gives "", leaving only the bare national
            // digits.
            lead.Phone = digits == "" ? "" : cfg.PhoneFormat.GetBetween(Module1.SERT("荏", 626754407), Module1.SERT("杖", 1011378047)) + digits;
            // A missing element leaves City or Title null rather than "".
            lead.City = ad.QuerySelector(".city")?.TextContent;
            lead.Title = ad.QuerySelector("h1")?.TextContent;
            lead.Url = target.Url;
            AddLog((isNew ? TL.Inserted : TL.Updated) + ": " + lead.Name);
        }

        /// <summary>One request; once the form is closed it makes none, and takes no answer in.</summary>
        async Task<HttpResponseMessage> Send(HttpClient http, string url, HttpContent post = null)
        {
            if (IsDisposed) throw new OperationCanceledException();
            AddLog(url);
            // The URL is logged before the request is sent, so a request that fails still appears
            // in the log.
            var response = post == null ? await http.GetAsync(url) : await http.PostAsync(url, post);
            // Closing the form while a request is pending is caught here. The exception unwinds to
            // Start's catch, which then writes no log line.
            if (IsDisposed) throw new OperationCanceledException();
            return response;
        }

        async Task<string> Get(HttpClient http, string url)
        {
            // EnsureSuccessStatusCode throws on any non-2xx answer, which ends the whole run in
            // Start's catch.
            return await (await Send(http, url)).EnsureSuccessStatusCode().Content.ReadAsStringAsync();
        }

        async Task<IHtmlDocument> GetPage(HttpClient http, string url)
        {
            return new HtmlParser().ParseDocument(await Get(http, url));
        }

        Task Wait(int minSeconds, int maxSeconds)
        {
            // The upper bound of Rnd.Next is exclusive, hence the +1. A range of 1 to 3 gives 1, 2
            // or 3 seconds, and 0 to 0 gives no wait. Min must not exceed max, or Rnd.Next throws
            // and the run fails.
            return Task.Delay(Rnd.Next(minSeconds, maxSeconds + 1) * 1000);
        }

        void AddLog(string message)
        {
            // LastProcess feeds the status line.
            Session.LastProcess = message;
            Session.Logs.Add(new Log { Time = DateTime.Now, Message = message });
            ShowRun();
        }

        /// <summary>Shows the session's leads, log and counters, on the UI thread.</summary>
        void ShowRun()
        {
            // Run continuations may resume off the UI thread, so the update is queued back onto
            // it.
            if (InvokeRequired)
            {
                BeginInvoke((Action)ShowRun);
                return;
            }
            if (IsDisposed) return;
            var TL = BaseConfig<CT>.Current;
            // ToList binds a snapshot. Rows added later appear only at the next ShowRun.
            GridResults.DataSource = Session.Results.ToList();
            GridLogs.DataSource = Session.Logs.ToList();
            LblStatus.Text = TL.Inserted + ": " + Session.JmlInsert + "   " + TL.Updated + ": " + Session.JmlUpdate + "   " + TL.Ignored + ": " + Session.JmlIgnored + "   " + Session.LastProcess;
        }
    }
}
