/*
 * Tests the settings dialog in both directions: values put into a session's configuration must
 * appear in the dialog's controls, and text typed into the controls must reach the configuration.
 * Each test starts from a new AppSession over default AppSettings. Controls are reached through
 * the Ui helpers, which look up private fields by name, so renaming a dialog field breaks these
 * tests. The second test reads the configuration only after the using block has disposed the form,
 * then checks that the reset button brings back the defaults.
 */
using Newtonsoft.Json;
using Sunny.UI;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void DialogShowsEachSettingWithThePasswordInClear()
        {
            var session = new AppSession("c", "n", new AppSettings());
            // SetPassword opens and disposes a dialog of its own, so the password is already in
            // cfg before the dialog under test opens.
            Ui.SetPassword(session, "s3cret");
            var cfg = session.Cfg;
            cfg.Username = "marie";
            cfg.PhoneFormat = "International (+33)";
            cfg.FilterPhoneInitial = "6;7";
            cfg.IsSaveOnlyHasPhone = false;
            cfg.IntervalListMin = 4;
            cfg.IntervalListMax = 8;
            cfg.IntervalNextPageMin = 5;
            cfg.IntervalNextPageMax = 9;
            cfg.IntervalDetailMin = 6;
            cfg.IntervalDetailMax = 10;
            cfg.FilterUrls = "/ad/1\r\n/ad/2";

            using (var form = Ui.OpenSetting(session))
            {
                var shown = new Dictionary<string, string> { { "Username", "marie" }, { "Password", "s3cret" }, { "PhoneFormat", "International (+33)" }, { "FilterPhoneInitial", "6;7" },
                    { "IntervalListMin", "4" }, { "IntervalListMax", "8" }, { "IntervalNextPageMin", "5" }, { "IntervalNextPageMax", "9" }, { "IntervalDetailMin", "6" }, { "IntervalDetailMax", "10" }, { "FilterUrls", "/ad/1\r\n/ad/2" } };
                // Each key is the name of a private control field. The password is expected as
                // readable text, and the next assertion checks that the control masks it on
                // screen.
                foreach (var pair in shown) Assert.Equal(pair.Value, Ui.Text(form, pair.Key));
                Assert.True(Ui.Field<UITextBox>(form, "Password").UseSystemPasswordChar);
                Assert.False(Ui.Field<UICheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.NotEqual(Ui.Text(form, "LblIntervalDetail"), Ui.Text(form, "LblIntervalList"));
                var info = Ui.Text(form, "FilterPhoneInitialInfo");
                // With the prefixes "6;7" and the format "International (+33)", each prefix is
                // expected after the country code, for example "+33" followed by "6" gives "+336".
                Assert.Contains("+336", info);
                Assert.Contains("+337", info);
            }
        }

        [Fact]
        public void TypedSettingsAreSavedShownAgainAndReset()
        {
            var session = new AppSession("c", "n", new AppSettings());
            using (var form = Ui.OpenSetting(session))
            {
                Ui.Type(form, "Username", "demo");
                Ui.Type(form, "Password", "pw");
                Ui.Type(form, "IntervalListMin", "7");
                // "x" is not a number, so IntervalDetailMax must keep its default value.
                Ui.Type(form, "IntervalDetailMax", "x");
                Ui.Type(form, "FilterUrls", "/ad/9");
            }
            var cfg = session.Cfg;
            Assert.Equal("demo", cfg.Username);
            // The stored password must not be the text that was typed.
            Assert.NotEqual("pw", cfg.Password);
            Assert.Equal(7, cfg.IntervalListMin);
            Assert.Equal(new AppSettings().IntervalDetailMax, cfg.IntervalDetailMax);
            Assert.Equal("/ad/9", cfg.FilterUrls);

            using (var form = Ui.OpenSetting(session))
            {
                // A second dialog must show "pw" again as typed, even though the stored value
                // differs from it.
                Assert.Equal("demo pw 7 /ad/9", string.Join(" ", Ui.Text(form, "Username"), Ui.Text(form, "Password"), Ui.Text(form, "IntervalListMin"), Ui.Text(form, "FilterUrls")));
                Ui.Field<UISymbolButton>(form, "BtnReset").PerformClick();
            }
            // Comparing the JSON of fresh defaults with the JSON of session.Cfg checks every
            // serialized setting at once after the reset.
            Assert.Equal(JsonConvert.SerializeObject(new AppSettings()), JsonConvert.SerializeObject(session.Cfg));
        }
    }
}
