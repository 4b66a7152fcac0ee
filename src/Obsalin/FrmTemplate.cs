/*
 * The form the host shows for one account: the search fields that the run reads, an options
 * button for the settings dialog, and the working form docked inside it.
 */
using Obsalin.Function;
using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmTemplate : Form
    {
        readonly UILabel LblKeyword = NewLabel();
        readonly UILabel LblCategory = NewLabel();
        readonly UILabel LblTargetLimit = NewLabel();
        readonly UITextBox Keyword = new UITextBox();
        readonly UITextBox Category = new UITextBox();
        readonly UITextBox TargetLimit = new UITextBox { Width = 50 };
        readonly UISymbolButton BtnOptions = new UISymbolButton { AutoSize = true };

        /// <summary>
        /// TopLevel must be false before a form can join Controls. The working form goes first
        /// because WinForms docks from the last index down, so the bar takes the top and the Fill
        /// form takes what remains.
        /// </summary>
        public FrmTemplate(Account account, object frmMenu, FrmLocantoFr frmPlugin)
        {
            var session = frmPlugin.Session;
            frmPlugin.TopLevel = false;
            frmPlugin.FormBorderStyle = FormBorderStyle.None;
            frmPlugin.Dock = DockStyle.Fill;
            frmPlugin.Visible = true;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            bar.Controls.AddRange(new Control[] { LblKeyword, Keyword, LblCategory, Category, LblTargetLimit, TargetLimit, BtnOptions });
            Controls.AddRange(new Control[] { frmPlugin, bar });
            Size = new Size(900, 600);

            // The fields are filled before the handlers are attached, so this setup does not reset
            // Page.
            Keyword.Text = session.SearchKeyword;
            Category.Text = session.Category;
            TargetLimit.Text = session.TargetLimit.ToString();
            // A new search starts again from its first page.
            Keyword.TextChanged += (s, e) => { session.SearchKeyword = Keyword.Text; session.Page = 1; };
            Category.TextChanged += (s, e) => { session.Category = Category.Text; session.Page = 1; };
            TargetLimit.TextChanged += (s, e) =>
            {
                int n;
                // Text that is not an integer keeps the last valid limit.
                if (int.TryParse(TargetLimit.Text, out n)) session.TargetLimit = n;
            };
            BtnOptions.Click += (s, e) =>
            {
                // The dialog edits this same session modally and is disposed once it closes.
                using (var setting = new FrmLocantoFrSetting(session)) setting.ShowDialog(this);
            };

            // The form is registered so later text changes can reach TranslateForm, then filled
            // once now.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        static UILabel NewLabel()
        {
            return new UILabel { AutoSize = true, Margin = new Padding(3, 8, 0, 0) };
        }

        public void TranslateForm()
        {
            var TL = BaseConfig<CT>.Current;
            LblKeyword.Text = TL.Keyword;
            LblCategory.Text = TL.Category;
            LblTargetLimit.Text = TL.TargetLimit;
            BtnOptions.Text = TL.Options;
        }
    }
}
