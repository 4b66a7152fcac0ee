/*
 * Stands in for the host program that loads plug-ins: it makes the menu form and an account,
 * loads the plug-in for it, points the plug-in at the site address given as the first argument,
 * shows the plug-in's form, and gives the menu Start, Stop and Reset count.
 */
using Obsalin;
using Obsalin.Function;
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var menu = new Form { Text = "Menu", Width = 320, Height = 80 };
        var account = new Account { Id = 1, Code = "demo", Name = "Demo account" };
        var app = new AppPlugin(account, menu);
        IPlugin2 plugin = app;
        if (args.Length > 0) app.FrmPlugin.Session.Cfg.SiteUrl = args[0];

        var bar = new FlowLayoutPanel { Dock = DockStyle.Fill };
        foreach (var item in new[] { Tuple.Create("Start", (Action)(() => plugin.Start())), Tuple.Create("Stop", (Action)plugin.Stop), Tuple.Create("Reset count", (Action)plugin.ResetCount) })
        {
            var button = new Button { Text = item.Item1, AutoSize = true };
            button.Click += (s, e) => item.Item2();
            bar.Controls.Add(button);
        }
        menu.Controls.Add(bar);

        var form = plugin.PluginForm();
        form.Text = plugin.Name();
        form.Show();
        Application.Run(menu);
    }
}
