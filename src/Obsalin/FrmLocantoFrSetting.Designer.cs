using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmLocantoFrSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Dock = DockStyle.Fill };
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });

            // TabOptions: login
            LblLogin = Put(TabOptions, new UILabel(), 10, 10, 300);
            LblUsername = Put(TabOptions, new UILabel(), 20, 38, 100);
            Username = Put(TabOptions, new UITextBox(), 130, 35, 220);
            LblPassword = Put(TabOptions, new UILabel(), 20, 68, 100);
            Password = Put(TabOptions, new UITextBox { UseSystemPasswordChar = true }, 130, 65, 220);

            // TabOptions: options
            LblOptions = Put(TabOptions, new UILabel(), 10, 100, 300);
            IsSaveOnlyHasPhone = Put(TabOptions, new UICheckBox(), 20, 125, 330);
            LblPhoneFormat = Put(TabOptions, new UILabel { Text = "Phone format" }, 20, 158, 100);
            PhoneFormat = Put(TabOptions, new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 130, 155, 220);
            PhoneFormat.Items.AddRange(new object[] { "Local (0)", "International (+33)" });
            LblFilterPhoneInitial = Put(TabOptions, new UILabel { Text = "Phone initial" }, 20, 188, 100);
            FilterPhoneInitial = Put(TabOptions, new UITextBox(), 130, 185, 220);
            FilterPhoneInitialInfo = Put(TabOptions, new UILabel(), 130, 210, 320);

            // TabOptions: interval, a row each with min - max seconds
            LblInterval = Put(TabOptions, new UILabel(), 10, 245, 300);
            LblIntervalList = Put(TabOptions, new UILabel(), 20, 273, 100);
            IntervalListMin = Put(TabOptions, new UITextBox(), 130, 270, 50);
            LblIntervalListDash = Put(TabOptions, new UILabel { Text = "-" }, 185, 273, 15);
            IntervalListMax = Put(TabOptions, new UITextBox(), 205, 270, 50);
            LblSecond1 = Put(TabOptions, new UILabel(), 260, 273, 90);
            LblIntervalNextPage = Put(TabOptions, new UILabel(), 20, 303, 100);
            IntervalNextPageMin = Put(TabOptions, new UITextBox(), 130, 300, 50);
            LblIntervalNextPageDash = Put(TabOptions, new UILabel { Text = "-" }, 185, 303, 15);
            IntervalNextPageMax = Put(TabOptions, new UITextBox(), 205, 300, 50);
            LblSecond2 = Put(TabOptions, new UILabel(), 260, 303, 90);
            LblIntervalDetail = Put(TabOptions, new UILabel(), 20, 333, 100);
            IntervalDetailMin = Put(TabOptions, new UITextBox(), 130, 330, 50);
            LblIntervalDetailDash = Put(TabOptions, new UILabel { Text = "-" }, 185, 333, 15);
            IntervalDetailMax = Put(TabOptions, new UITextBox(), 205, 330, 50);
            LblSecond3 = Put(TabOptions, new UILabel(), 260, 333, 90);
            BtnReset = Put(TabOptions, new UISymbolButton(), 20, 370, 150);

            // TabFilters
            LblFilterUrls = Put(TabFilters, new UILabel(), 10, 10, 400);
            FilterUrls = Put(TabFilters, new UITextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, 10, 35, 420);
            FilterUrls.Height = 320;

            ClientSize = new System.Drawing.Size(460, 470);
            Controls.Add(Tab1);
            Tab1.BringToFront();

            Load += FrmLocantoFrSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            BtnReset.Click += BtnReset_Click;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            foreach (var box in new[] { Username, Password, IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax, FilterUrls })
                box.TextChanged += Settings_TextChanged;
        }

        static T Put<T>(Control parent, T control, int x, int y, int width) where T : Control
        {
            control.SetBounds(x, y, width, control.Height);
            parent.Controls.Add(control);
            return control;
        }
    }
}
