/*
 * Runs the working form's Start end to end against the site at SiteFixture's Url, with every wait
 * set to zero. Each test builds a fresh plugin through NewPlugin, so counters, leads and ListIds
 * start empty, while the fixture is shared by the whole class. The expected leads and counters
 * come from the fixture's data.
 */
using Obsalin.Function;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class RunTests : IClassFixture<SiteFixture>
    {
        readonly SiteFixture Site;

        public RunTests(SiteFixture site)
        {
            Site = site;
        }

        /// <summary>A plug-in searching "velo" on the site stand-in, with no waits.</summary>
        AppPlugin NewPlugin()
        {
            // No message loop runs in a test: the run goes on on the thread pool, not on the forms' thread.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            var plugin = new AppPlugin(new Account { Id = 1, Code = "t", Name = "Test" }, null);
            var session = plugin.FrmPlugin.Session;
            session.SearchKeyword = "velo";
            var cfg = session.Cfg;
            cfg.SiteUrl = Site.Url;
            // With both bounds at 0, Wait draws Rnd.Next(0, 1), which is always 0, so no test
            // sleeps.
            cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
            return plugin;
        }

        static int[] Counters(AppSession session)
        {
            return new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored };
        }

        [Fact]
        public async Task RunCollectsLeadsAndCountsThem()
        {
            var plugin = NewPlugin();
            var session = plugin.FrmPlugin.Session;
            session.Cfg.Username = "demo";
            Ui.SetPassword(session, "demo-pass");

            await plugin.FrmPlugin.Start();

            // Leads appear in insertion order, one per seller.
            Assert.Equal(new[] { "1 Marie Dubois 0612345678 Paris Velo electrique", "3 Luc Bernard 0145678910 Nantes Casque de velo", "4 Sophie Petit 0798765432 Lille Support mural" },
                session.Results.Select(l => string.Join(" ", l.Id, l.Name, l.Phone, l.City, l.Title)));
            // The first lead is seller 1, yet its Url is ad 104. An update replaces Url, so ad 104
            // is a later ad from the same seller and is the one update counted below.
            Assert.Equal(Site.Url + "ad/104", session.Results[0].Url);
            Assert.Equal(new[] { 3, 1, 1 }, Counters(session));
            plugin.ResetCount();
            // Only the counters reset; the leads are still in Results.
            Assert.Equal(new[] { 0, 0, 0 }, Counters(session));
        }

        [Fact]
        public async Task RefusedLoginEndsTheRun()
        {
            var plugin = NewPlugin();
            var session = plugin.FrmPlugin.Session;
            session.Cfg.Username = "demo";
            Ui.SetPassword(session, "wrong");

            await plugin.FrmPlugin.Start();

            Assert.StartsWith(BaseConfig<CT>.Current.LoginRefused, session.LastProcess);
            // The refusal returns before any search, so no ad id is recorded.
            Assert.Empty(session.ListIds);
            Assert.False(session.IsProcessing);
        }

        [Fact]
        public async Task FiltersOnUrlPhoneInitialAndPhoneFormat()
        {
            var plugin = NewPlugin();
            var cfg = plugin.FrmPlugin.Session.Cfg;
            // The "\r" left by the line split is trimmed away, so ad 104 is ignored before it is
            // fetched.
            cfg.FilterUrls = "/nothing\r\n/ad/104";
            cfg.PhoneFormat = "International (+33)";
            cfg.FilterPhoneInitial = "6";
            cfg.IsSaveOnlyHasPhone = false;

            await plugin.FrmPlugin.Start();

            var session = plugin.FrmPlugin.Session;
            Assert.Equal(new[] { "Marie Dubois +33612345678", "Paul Martin " }, session.Results.Select(l => l.Name + " " + l.Phone));
            // Three ads are ignored: ad 104 by the URL filter, and the two phones that, after the
            // leading zero is trimmed, start with 1 and 7 rather than 6. Paul Martin has no phone
            // but is kept because IsSaveOnlyHasPhone is off, so his Phone is "".
            Assert.Equal(new[] { 2, 0, 3 }, Counters(session));
        }

        [Fact]
        public async Task TargetLimitEndsTheRunAndALaterRunSkipsTakenAds()
        {
            var plugin = NewPlugin();
            var session = plugin.FrmPlugin.Session;
            session.TargetLimit = 1;

            await plugin.FrmPlugin.Start();
            // With a limit of 1, the run stops right after the first ad it takes.
            Assert.Equal(new[] { "101" }, session.ListIds);
            await plugin.FrmPlugin.Start();
            // The second run stays on the same page, skips 101 through ListIds and takes 102.
            // GetLead ignores 102, but it is still recorded, which gives the counters 1, 0, 1.
            Assert.Equal(new[] { "101", "102" }, session.ListIds);
            Assert.Equal(new[] { 1, 0, 1 }, Counters(session));
        }

        [Fact]
        public async Task FailedPageIsLoggedAndTheFormStaysUsable()
        {
            var plugin = NewPlugin();
            var session = plugin.FrmPlugin.Session;
            // The first search request goes under this path and fails in Get, so the run ends in
            // Start's catch.
            session.Cfg.SiteUrl = Site.Url + "missing/";

            await plugin.FrmPlugin.Start();
            Assert.StartsWith(BaseConfig<CT>.Current.Failed, session.LastProcess);
            Assert.Empty(session.ListIds);

            session.Cfg.SiteUrl = Site.Url;
            // The finally block cleared IsProcessing, so this run is not blocked and starts again
            // from page 1.
            await plugin.FrmPlugin.Start();
            Assert.Equal(3, session.Results.Count);
        }
    }
}
