/*
 * Checks AppPlugin in two ways: its name is built from the account's Code and Id, and its template
 * form hosts FrmPlugin. Search fields typed into the template must reach the session of FrmPlugin.
 */
using Obsalin.Function;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class TemplateTests
    {
        [Fact]
        public void NameHoldsTheAccountsCodeAndId()
        {
            // For example, Code "acc" and Id 42 must give a name that starts with "acc" and ends
            // with "42".
            var name = new AppPlugin(new Account { Id = 42, Code = "acc", Name = "Account" }, new Form()).Name();
            Assert.StartsWith("acc", name);
            Assert.EndsWith("42", name);
        }

        [Fact]
        public void TemplateHoldsTheWorkingFormAndWritesTheSearchToItsSession()
        {
            var plugin = new AppPlugin(new Account { Id = 1, Code = "acc", Name = "Account" }, new Form());
            var template = plugin.PluginForm();
            Assert.True(template.Contains(plugin.FrmPlugin));

            Ui.Type(template, "Keyword", "velo");
            Ui.Type(template, "Category", "sport");
            Ui.Type(template, "TargetLimit", "5");
            var session = plugin.FrmPlugin.Session;
            // TargetLimit is typed as the text "5" and must read back as 5.
            Assert.Equal("velo sport 5", string.Join(" ", session.SearchKeyword, session.Category, session.TargetLimit));
        }
    }
}
