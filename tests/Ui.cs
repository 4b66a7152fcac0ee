/*
 * The Ui helpers reach private instance fields of forms by reflection to read or set their Text,
 * in the same way a user reads or types into them. They also open the settings dialog as a shown
 * form. SiteFixture picks a free loopback port and starts a Site on it, serving from site.json in
 * the test output directory. The assembly attribute makes the tests run one at a time.
 */
using LocantoSite;
using Obsalin;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>Reaches a form's controls as a user does: reads and types into them.</summary>
    static class Ui
    {
        public static T Field<T>(object form, string name)
        {
            // Only non-public instance fields declared on the form's runtime type are found. An
            // unknown name makes GetField return null, so GetValue then throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(object form, string name)
        {
            return Field<Control>(form, name).Text;
        }

        public static void Type(object form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        public static FrmLocantoFrSetting OpenSetting(AppSession session)
        {
            var form = new FrmLocantoFrSetting(session);
            // Showing the form, and not only constructing it, raises its Load event. Callers
            // dispose the returned form.
            form.Show();
            return form;
        }

        /// <summary>The settings dialog is what holds a password encrypted.</summary>
        public static void SetPassword(AppSession session, string password)
        {
            using (var form = OpenSetting(session)) Type(form, "Password", password);
        }
    }

    /// <summary>The site stand-in on a free port of this machine.</summary>
    public class SiteFixture : IDisposable
    {
        public readonly string Url;
        readonly Site Site;

        public SiteFixture()
        {
            // Port 0 lets the operating system choose a free port. The listener is stopped so that
            // Site can bind that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            // site.json is read from the directory the tests run from.
            Site = new Site(Url, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.json"));
            Site.Start();
        }

        public void Dispose()
        {
            Site.Stop();
        }
    }
}
