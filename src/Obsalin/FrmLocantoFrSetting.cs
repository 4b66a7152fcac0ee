/*
 * Edits the session's live settings through a two-tab form, writing changes straight into
 * Session.Cfg as the user edits, with no separate save step. On load, SetCfg fills the controls
 * from Session.Cfg, and only then is SdhInit turned on, so the text handlers fired by that filling
 * do not copy half-filled controls back. BtnReset refills the controls from a fresh AppSettings,
 * and the change handlers then carry those defaults into Session.Cfg. The password is stored
 * encrypted and is decrypted only to show it in its box, while SetFilterPhoneInitial keeps the
 * phone-prefix filter and its preview label in step with the chosen phone format.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmLocantoFrSetting : UIEditForm
    {
        AppSession Session;
        /// <summary>
        /// Stays false until the Load handler has filled every control; the text and phone handlers
        /// check it so that the initial fill does not write back or build the preview early.
        /// </summary>
        bool SdhInit = false;

        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblIntervalListDash;
        private UITextBox IntervalListMax;
        private UILabel LblIntervalNextPageDash;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblIntervalDetailDash;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        #region -Form---------------------

        public FrmLocantoFrSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;

            // The tab pages take the form's background colour so they blend with the surrounding
            // form.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // The form is added to App.TranslateForms and the current language texts are applied
            // once at construction.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region -Event-Handle---------------------
        /// <summary>
        /// The format is written to the settings even before SdhInit is set, so SetCfg's own
        /// selection writes the loaded value back; the preview is rebuilt only after loading.
        /// </summary>
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }
        private void FrmLocantoFrSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);

            // SdhInit must be set after SetCfg, otherwise each control assignment inside SetCfg
            // would copy a mix of new and not-yet-filled values into Session.Cfg.
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Session.Cfg is not replaced here; the defaults reach it through the change handlers
            // fired as SetCfg reassigns each control.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox writes back with no SdhInit guard, so the load-time assignment just
            // stores the same value again.
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }
        /// <summary>
        /// Every call copies all fields, whichever control raised it. An interval that fails to
        /// parse, such as "5a" or an empty box, leaves the previous number in place, and no check
        /// keeps min at or below max.
        /// </summary>
        private void Settings_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit == false) return;
            var cfg = Session.Cfg;
            cfg.Username = Username.Text;
            // The password is re-encrypted only when the Password box itself changed; an empty box
            // stores "" rather than an encrypted empty string.
            if (sender == Password) cfg.Password = string.IsNullOrEmpty(Password.Text) ? "" : Password.Text.EncryptRSA(Module1.SERT("⏗▫◯▻", 1478289691));
            int n;
            if (int.TryParse(IntervalListMin.Text, out n)) cfg.IntervalListMin = n;
            if (int.TryParse(IntervalListMax.Text, out n)) cfg.IntervalListMax = n;
            if (int.TryParse(IntervalNextPageMin.Text, out n)) cfg.IntervalNextPageMin = n;
            if (int.TryParse(IntervalNextPageMax.Text, out n)) cfg.IntervalNextPageMax = n;
            if (int.TryParse(IntervalDetailMin.Text, out n)) cfg.IntervalDetailMin = n;
            if (int.TryParse(IntervalDetailMax.Text, out n)) cfg.IntervalDetailMax = n;
            cfg.FilterUrls = FilterUrls.Text;
        }

        #endregion

        #region -Functions---------------------
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // The box is cleared first so that a config with no password does not leave the
            // previous text showing.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;

            // If the stored format is not in the list, FindStringExact returns -1 and that index
            // is assigned as is.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (string.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA(Module1.SERT("⏗▫◯▻", 1478289691));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // All texts come from the current CT translation object; one entry such as Seconds is
            // shared by several labels.
            var TL = BaseConfig<CT>.Current;
            Text = TL.Options;

            // Tab
            TabOptions.Text = TL.Options;
            TabFilters.Text = TL.Filters;

            // TabOptions
            LblLogin.Text = TL.Login;
            LblUsername.Text = TL.Username;
            LblPassword.Text = TL.Password;

            LblOptions.Text = TL.Options;
            IsSaveOnlyHasPhone.Text = TL.IsSaveOnlyHasPhone;

            LblInterval.Text = TL.Interval;
            LblIntervalList.Text = TL.GetList;
            LblIntervalNextPage.Text = TL.NextPage;
            LblIntervalDetail.Text = TL.GetDetail;
            LblSecond1.Text = TL.Seconds;
            LblSecond2.Text = TL.Seconds;
            LblSecond3.Text = TL.Seconds;

            // TabFilters
            LblFilterUrls.Text = TL.FilterBlockedUrls;

            // OTHER
            BtnReset.Text = TL.ResetDefault;
        }

        /// <summary>
        /// Builds the preview of which phone prefixes will match. It starts from a default text,
        /// strips one character from the input, saves the input to the settings, and, when both a
        /// format and an input are present, puts the part of the format between two markers in
        /// front of each separated entry, adds a fixed ending to each and joins the results.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var text = Module1.SERT("NGL", 1799469080);
            try
            {
                // No Specialchars
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("叆", 476140513), "");

                // Save Cfg
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (string.IsNullOrEmpty(PhoneFormat.Text) == false && string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                {
                    var left = PhoneFormat.Text.GetBetween(Module1.SERT("荏", 626754407), Module1.SERT("杖", 1011378047));
                    if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        var list = new List<string>();
                        foreach (var str in FilterPhoneInitial.Text.Split(Module1.SERT("〵", 382873614), StringSplitOptions.None))
                            list.Add(left + str + Module1.SERT("\uDA3E\uDA3E", 46586438));
                        text = string.Join(Module1.SERT("㻰㻼", 1107705564), list);
                    }
                }
            }
            catch (Exception ex) { App.Debug(Module1.SERT("NGL", 822205583) + ex.Message, Module1.SERT("뙝뙪뙪뙷뙪", 647280152)); }

            // The translated PhoneInitial hint is always added after the preview, whether or not
            // it was built.
            FilterPhoneInitialInfo.Text = text + Module1.SERT("辀辎", 1251905454) + BaseConfig<CT>.Current.PhoneInitial;
        }
        #endregion

    }
}
