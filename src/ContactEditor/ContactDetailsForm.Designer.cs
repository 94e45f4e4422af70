namespace ContactEditor
{
    partial class ContactDetailsForm
    {
        #region Disposing
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        void InitializeComponent()
        {
            this.MainMenuBar = new System.Windows.Forms.MainMenu();
            this.DoneMenuItem = new System.Windows.Forms.MenuItem();
            this.CancelMenuItem = new System.Windows.Forms.MenuItem();
            this.FirstNameBox = new System.Windows.Forms.TextBox();
            this.LastNameBox = new System.Windows.Forms.TextBox();
            this.HomePhoneBox = new System.Windows.Forms.TextBox();
            this.MobilePhoneBox = new System.Windows.Forms.TextBox();
            this.WorkPhoneBox = new System.Windows.Forms.TextBox();
            this.PersonalEmailBox = new System.Windows.Forms.TextBox();
            this.CompanyNameBox = new System.Windows.Forms.TextBox();
            this.CompanyComboBox = new System.Windows.Forms.ComboBox();
            this.HomeStreetBox = new System.Windows.Forms.TextBox();
            this.HomeCityBox = new System.Windows.Forms.TextBox();
            this.HomeStateBox = new System.Windows.Forms.TextBox();
            this.HomePostalCodeBox = new System.Windows.Forms.TextBox();
            this.HomeCountryBox = new System.Windows.Forms.TextBox();
            this.PictureComboBox = new System.Windows.Forms.ComboBox();
            this.RingtoneComboBox = new System.Windows.Forms.ComboBox();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.HomePhoneLabel = new System.Windows.Forms.Label();
            this.MobilePhoneLabel = new System.Windows.Forms.Label();
            this.WorkPhoneLabel = new System.Windows.Forms.Label();
            this.PersonalEmailLabel = new System.Windows.Forms.Label();
            this.HomeStreetLabel = new System.Windows.Forms.Label();
            this.HomeCityLabel = new System.Windows.Forms.Label();
            this.HomeStateLabel = new System.Windows.Forms.Label();
            this.HomeCountryLabel = new System.Windows.Forms.Label();
            this.HomePostalCodeLabel = new System.Windows.Forms.Label();
            this.CompanyNameLabel = new System.Windows.Forms.Label();
            this.PictureLabel = new System.Windows.Forms.Label();
            this.RingtoneLabel = new System.Windows.Forms.Label();
            this.BusinessStreetBox = new System.Windows.Forms.TextBox();
            this.BusinessCityBox = new System.Windows.Forms.TextBox();
            this.BusinessStateBox = new System.Windows.Forms.TextBox();
            this.BusinessCountryBox = new System.Windows.Forms.TextBox();
            this.BusinessPostalCodeBox = new System.Windows.Forms.TextBox();
            this.BusinessStreetLabel = new System.Windows.Forms.Label();
            this.BusinessCityLabel = new System.Windows.Forms.Label();
            this.BusinessStateLabel = new System.Windows.Forms.Label();
            this.BusinessCountryLabel = new System.Windows.Forms.Label();
            this.BusinessPostalCodeLabel = new System.Windows.Forms.Label();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.BirthdayPicker = new System.Windows.Forms.DateTimePicker();
            this.HomeAddressLabel = new System.Windows.Forms.Label();
            this.BusinessAddressLabel = new System.Windows.Forms.Label();
            this.SecondEmailLabel = new System.Windows.Forms.Label();
            this.SecondEmailBox = new System.Windows.Forms.TextBox();
            this.AnniversaryLabel = new System.Windows.Forms.Label();
            this.AnniversaryPicker = new System.Windows.Forms.DateTimePicker();
            this.ThirdEmailLabel = new System.Windows.Forms.Label();
            this.ThirdEmailBox = new System.Windows.Forms.TextBox();
            this.DepartmentBox = new System.Windows.Forms.TextBox();
            this.CompanyPhoneLabel = new System.Windows.Forms.Label();
            this.CompanyPhoneBox = new System.Windows.Forms.TextBox();
            this.DepartmentLabel = new System.Windows.Forms.Label();
            this.JobTitleBox = new System.Windows.Forms.TextBox();
            this.JobTitleLabel = new System.Windows.Forms.Label();
            this.Im1Label = new System.Windows.Forms.Label();
            this.Im2Box = new System.Windows.Forms.TextBox();
            this.Im1Box = new System.Windows.Forms.TextBox();
            this.Im2Label = new System.Windows.Forms.Label();
            this.BusinessFaxLabel = new System.Windows.Forms.Label();
            this.HomeFaxBox = new System.Windows.Forms.TextBox();
            this.HomeFaxLabel = new System.Windows.Forms.Label();
            this.BusinessFaxBox = new System.Windows.Forms.TextBox();
            this.WebPageLabel = new System.Windows.Forms.Label();
            this.WebPageBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // this
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            if (this.Width < this.Height)
            {
                this.ControlWidth = 166;
            }
            else
            {
               this.ControlWidth = 220;
            }
            // 
            // MainMenuBar
            // 
            this.MainMenuBar.MenuItems.Add(this.DoneMenuItem);
            this.MainMenuBar.MenuItems.Add(this.CancelMenuItem);

            // 
            // DoneMenuItem
            // 
            this.DoneMenuItem.Text = StringDecoder.DecodeBase64("RABvAG4AZQA=");
            this.DoneMenuItem.Click += new System.EventHandler(this.DoneMenuItem_Click);
            // 
            // CancelMenuItem
            // 
            this.CancelMenuItem.Text = StringDecoder.DecodeBase64("");
            this.CancelMenuItem.Click += new System.EventHandler(this.CancelMenuItem_Click);
            // 
            // FirstNameBox
            // 
            this.FirstNameBox.Location = new System.Drawing.Point(3, 18);
            this.FirstNameBox.Name = StringDecoder.DecodeBase64("");
            this.FirstNameBox.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.FirstNameBox.TabIndex = 1;
            // 
            // LastNameBox
            // 
            this.LastNameBox.Location = new System.Drawing.Point(3, 61);
            this.LastNameBox.Name = StringDecoder.DecodeBase64("");
            this.LastNameBox.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.LastNameBox.TabIndex = 2;
            // 
            // HomePhoneBox
            // 
            this.HomePhoneBox.Location = new System.Drawing.Point(2, 104);
            this.HomePhoneBox.Name = StringDecoder.DecodeBase64("aABvAG0AZQBQAGgAbwBuAGUA");
            this.HomePhoneBox.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.HomePhoneBox.TabIndex = 3;
            Microsoft.WindowsCE.Forms.InputModeEditor.SetInputMode(this.HomePhoneBox, Microsoft.WindowsCE.Forms.InputMode.Numeric);
            // 
            // MobilePhoneBox
            // 
            this.MobilePhoneBox.Location = new System.Drawing.Point(2, 146);
            this.MobilePhoneBox.Name = StringDecoder.DecodeBase64("bQBvAGIAaQBsAGUAUABoAG8AbgBlAA==");
            this.MobilePhoneBox.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.MobilePhoneBox.TabIndex = 4;
            Microsoft.WindowsCE.Forms.InputModeEditor.SetInputMode(this.MobilePhoneBox, Microsoft.WindowsCE.Forms.InputMode.Numeric);
            // 
            // WorkPhoneBox
            // 
            this.WorkPhoneBox.Location = new System.Drawing.Point(3, 190);
            this.WorkPhoneBox.Name = StringDecoder.DecodeBase64("dwBvAHIAawBQAGgAbwBuAGUA");
            this.WorkPhoneBox.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.WorkPhoneBox.TabIndex = 5;
            Microsoft.WindowsCE.Forms.InputModeEditor.SetInputMode(this.WorkPhoneBox, Microsoft.WindowsCE.Forms.InputMode.Numeric);
            // 
            // PersonalEmailBox
            // 
            this.PersonalEmailBox.Location = new System.Drawing.Point(3, 233);
            this.PersonalEmailBox.Name = StringDecoder.DecodeBase64("ZQBtAGEAaQBsAEEAZABkAHIAZQBzAHMA");
            this.PersonalEmailBox.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.PersonalEmailBox.TabIndex = 6;
            // 
            // CompanyNameBox
            // 
            this.CompanyNameBox.Location = new System.Drawing.Point(4, 322);
            this.CompanyNameBox.Name = StringDecoder.DecodeBase64("YwBvAG0AcABhAG4AeQBOAGEAbQBlAA==");
            this.CompanyNameBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.CompanyNameBox.TabIndex = 8;
            // 
            // CompanyComboBox
            // 
            this.CompanyComboBox.Location = new System.Drawing.Point(4, 322);
            this.CompanyComboBox.Name = StringDecoder.DecodeBase64("ZwByAG8AdQBwAEIAbwB4AA==");
            this.CompanyComboBox.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.CompanyComboBox.TabIndex = 9;
            this.CompanyComboBox.SelectedIndexChanged += new System.EventHandler(this.CompanyComboBox_SelectedIndexChanged);
            this.CompanyComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CompanyComboBox_KeyPress);
            this.CompanyComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CompanyComboBox_KeyDown);
            // 
            // HomeStreetBox
            // 
            this.HomeStreetBox.Location = new System.Drawing.Point(3, 393);
            this.HomeStreetBox.Multiline = true;
            this.HomeStreetBox.Name = StringDecoder.DecodeBase64("YQBkAGQAcgBlAHMAcwBTAHQAcgBlAGUAdAA=");
            this.HomeStreetBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.HomeStreetBox.TabIndex = 10;
            // 
            // HomeCityBox
            // 
            this.HomeCityBox.Location = new System.Drawing.Point(3, 438);
            this.HomeCityBox.Name = StringDecoder.DecodeBase64("YQBkAGQAcgBlAHMAcwBDAGkAdAB5AA==");
            this.HomeCityBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.HomeCityBox.TabIndex = 12;
            // 
            // HomeStateBox
            // 
            this.HomeStateBox.Location = new System.Drawing.Point(3, 483);
            this.HomeStateBox.Name = StringDecoder.DecodeBase64("YQBkAGQAcgBlAHMAcwBTAHQAYQB0AGUA");
            this.HomeStateBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.HomeStateBox.TabIndex = 13;
            // 
            // HomePostalCodeBox
            // 
            this.HomePostalCodeBox.Location = new System.Drawing.Point(3, 572);
            this.HomePostalCodeBox.Name = StringDecoder.DecodeBase64("YQBkAGQAcgBlAHMAcwBQAG8AcwB0AGMAbwBkAGUA");
            this.HomePostalCodeBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.HomePostalCodeBox.TabIndex = 15;
            Microsoft.WindowsCE.Forms.InputModeEditor.SetInputMode(this.HomePostalCodeBox, Microsoft.WindowsCE.Forms.InputMode.Numeric);
            // 
            // HomeCountryBox
            // 
            this.HomeCountryBox.Location = new System.Drawing.Point(3, 528);
            this.HomeCountryBox.Name = StringDecoder.DecodeBase64("YQBkAGQAcgBlAHMAcwBDAG8AdQBuAHQAcgB5AA==");
            this.HomeCountryBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.HomeCountryBox.TabIndex = 14;
            // 
            // PictureComboBox
            // 
            this.PictureComboBox.Items.Add(StringDecoder.DecodeBase64(""));
            this.PictureComboBox.Location = new System.Drawing.Point(6, 964);
            this.PictureComboBox.Name = StringDecoder.DecodeBase64("cABpAGMAdAB1AHIAZQA=");
            this.PictureComboBox.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.PictureComboBox.TabIndex = 24;
            this.PictureComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PictureComboBox_KeyDown);
            // 
            // RingtoneComboBox
            // 
            this.RingtoneComboBox.Items.Add(StringDecoder.DecodeBase64("UwBlAGwAZQBjAHQAIABSAGkAbgBnAHQAbwBuAGUA"));
            this.RingtoneComboBox.Location = new System.Drawing.Point(6, 1007);
            this.RingtoneComboBox.Name = StringDecoder.DecodeBase64("");
            this.RingtoneComboBox.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.RingtoneComboBox.TabIndex = 25;
            this.RingtoneComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RingtoneComboBox_KeyDown);
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.Location = new System.Drawing.Point(3, 0);
            this.FirstNameLabel.Name = StringDecoder.DecodeBase64("");
            this.FirstNameLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.FirstNameLabel.Text = StringDecoder.DecodeBase64("");
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.Location = new System.Drawing.Point(3, 43);
            this.LastNameLabel.Name = StringDecoder.DecodeBase64("");
            this.LastNameLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.LastNameLabel.Text = StringDecoder.DecodeBase64("TABhAHMAdAAgAE4AYQBtAGUA");
            // 
            // HomePhoneLabel
            // 
            this.HomePhoneLabel.Location = new System.Drawing.Point(2, 86);
            this.HomePhoneLabel.Name = StringDecoder.DecodeBase64("");
            this.HomePhoneLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.HomePhoneLabel.Text = StringDecoder.DecodeBase64("SABvAG0AZQAgAFAAaABvAG4AZQA=");
            // 
            // MobilePhoneLabel
            // 
            this.MobilePhoneLabel.Location = new System.Drawing.Point(2, 129);
            this.MobilePhoneLabel.Name = StringDecoder.DecodeBase64("");
            this.MobilePhoneLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.MobilePhoneLabel.Text = StringDecoder.DecodeBase64("TQBvAGIAaQBsAGUAIABQAGgAbwBuAGUA");
            // 
            // WorkPhoneLabel
            // 
            this.WorkPhoneLabel.Location = new System.Drawing.Point(2, 172);
            this.WorkPhoneLabel.Name = StringDecoder.DecodeBase64("");
            this.WorkPhoneLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.WorkPhoneLabel.Text = StringDecoder.DecodeBase64("VwBvAHIAawAgAFAAaABvAG4AZQA=");
            // 
            // PersonalEmailLabel
            // 
            this.PersonalEmailLabel.Location = new System.Drawing.Point(1, 215);
            this.PersonalEmailLabel.Name = StringDecoder.DecodeBase64("");
            this.PersonalEmailLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.PersonalEmailLabel.Text = StringDecoder.DecodeBase64("UABlAHIAcwBvAG4AYQBsACAARQBtAGEAaQBsAA==");
            // 
            // HomeStreetLabel
            // 
            this.HomeStreetLabel.Location = new System.Drawing.Point(2, 375);
            this.HomeStreetLabel.Name = StringDecoder.DecodeBase64("");
            this.HomeStreetLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.HomeStreetLabel.Text = StringDecoder.DecodeBase64("QQBkAGQAcgBlAHMAcwAgAFMAdAByAGUAZQB0AA==");
            // 
            // HomeCityLabel
            // 
            this.HomeCityLabel.Location = new System.Drawing.Point(2, 420);
            this.HomeCityLabel.Name = StringDecoder.DecodeBase64("");
            this.HomeCityLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.HomeCityLabel.Text = StringDecoder.DecodeBase64("QwBpAHQAeQA=");
            // 
            // HomeStateLabel
            // 
            this.HomeStateLabel.Location = new System.Drawing.Point(2, 463);
            this.HomeStateLabel.Name = StringDecoder.DecodeBase64("");
            this.HomeStateLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.HomeStateLabel.Text = StringDecoder.DecodeBase64("UwB0AGEAdABlAA==");
            // 
            // HomeCountryLabel
            // 
            this.HomeCountryLabel.Location = new System.Drawing.Point(2, 510);
            this.HomeCountryLabel.Name = StringDecoder.DecodeBase64("");
            this.HomeCountryLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.HomeCountryLabel.Text = StringDecoder.DecodeBase64("QwBvAHUAbgB0AHIAeQA=");
            // 
            // HomePostalCodeLabel
            // 
            this.HomePostalCodeLabel.Location = new System.Drawing.Point(3, 554);
            this.HomePostalCodeLabel.Name = StringDecoder.DecodeBase64("");
            this.HomePostalCodeLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.HomePostalCodeLabel.Text = StringDecoder.DecodeBase64("");
            // 
            // CompanyNameLabel
            // 
            this.CompanyNameLabel.Location = new System.Drawing.Point(3, 304);
            this.CompanyNameLabel.Name = StringDecoder.DecodeBase64("");
            this.CompanyNameLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.CompanyNameLabel.Text = StringDecoder.DecodeBase64("RwByAG8AdQBwACAAKABvAHIAIABDAG8AbQBwAGEAbgB5ACkAIABOAGEAbQBlAA==");
            // 
            // PictureLabel
            // 
            this.PictureLabel.Location = new System.Drawing.Point(5, 947);
            this.PictureLabel.Name = StringDecoder.DecodeBase64("");
            this.PictureLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.PictureLabel.Text = StringDecoder.DecodeBase64("UABpAGMAdAB1AHIAZQA=");
            // 
            // RingtoneLabel
            // 
            this.RingtoneLabel.Location = new System.Drawing.Point(6, 991);
            this.RingtoneLabel.Name = StringDecoder.DecodeBase64("");
            this.RingtoneLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.RingtoneLabel.Text = StringDecoder.DecodeBase64("");
            // 
            // BusinessStreetBox
            // 
            this.BusinessStreetBox.Location = new System.Drawing.Point(5, 651);
            this.BusinessStreetBox.Multiline = true;
            this.BusinessStreetBox.Name = StringDecoder.DecodeBase64("dwBvAHIAawBBAGQAZAByAGUAcwBzAFMAdAByAGUAZQB0AA==");
            this.BusinessStreetBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.BusinessStreetBox.TabIndex = 16;
            // 
            // BusinessCityBox
            // 
            this.BusinessCityBox.Location = new System.Drawing.Point(5, 693);
            this.BusinessCityBox.Name = StringDecoder.DecodeBase64("dwBvAHIAawBDAGkAdAB5AA==");
            this.BusinessCityBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.BusinessCityBox.TabIndex = 18;
            // 
            // BusinessStateBox
            // 
            this.BusinessStateBox.Location = new System.Drawing.Point(6, 738);
            this.BusinessStateBox.Name = StringDecoder.DecodeBase64("dwBvAHIAawBTAHQAYQB0AGUA");
            this.BusinessStateBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.BusinessStateBox.TabIndex = 19;
            // 
            // BusinessCountryBox
            // 
            this.BusinessCountryBox.Location = new System.Drawing.Point(6, 783);
            this.BusinessCountryBox.Name = StringDecoder.DecodeBase64("dwBvAHIAawBDAG8AdQBuAHQAcgB5AA==");
            this.BusinessCountryBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.BusinessCountryBox.TabIndex = 20;
            // 
            // BusinessPostalCodeBox
            // 
            this.BusinessPostalCodeBox.Location = new System.Drawing.Point(6, 827);
            this.BusinessPostalCodeBox.Name = StringDecoder.DecodeBase64("dwBvAHIAawBQAG8AcwB0AGMAbwBkAGUA");
            this.BusinessPostalCodeBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.BusinessPostalCodeBox.TabIndex = 21;
            Microsoft.WindowsCE.Forms.InputModeEditor.SetInputMode(this.BusinessPostalCodeBox, Microsoft.WindowsCE.Forms.InputMode.Numeric);
            // 
            // BusinessStreetLabel
            // 
            this.BusinessStreetLabel.Location = new System.Drawing.Point(4, 633);
            this.BusinessStreetLabel.Name = StringDecoder.DecodeBase64("");
            this.BusinessStreetLabel.Size = new System.Drawing.Size(this.ControlWidth, 16);
            this.BusinessStreetLabel.Text = StringDecoder.DecodeBase64("QQBkAGQAcgBlAHMAcwAgAFMAdAByAGUAZQB0AA==");
            // 
            // BusinessCityLabel
            // 
            this.BusinessCityLabel.Location = new System.Drawing.Point(5, 675);
            this.BusinessCityLabel.Name = StringDecoder.DecodeBase64("");
            this.BusinessCityLabel.Size = new System.Drawing.Size(this.ControlWidth, 16);
            this.BusinessCityLabel.Text = StringDecoder.DecodeBase64("QwBpAHQAeQA=");
            // 
            // BusinessStateLabel
            // 
            this.BusinessStateLabel.Location = new System.Drawing.Point(5, 718);
            this.BusinessStateLabel.Name = StringDecoder.DecodeBase64("");
            this.BusinessStateLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.BusinessStateLabel.Text = StringDecoder.DecodeBase64("UwB0AGEAdABlAA==");
            // 
            // BusinessCountryLabel
            // 
            this.BusinessCountryLabel.Location = new System.Drawing.Point(5, 765);
            this.BusinessCountryLabel.Name = StringDecoder.DecodeBase64("");
            this.BusinessCountryLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.BusinessCountryLabel.Text = StringDecoder.DecodeBase64("QwBvAHUAbgB0AHIAeQA=");
            // 
            // BusinessPostalCodeLabel
            // 
            this.BusinessPostalCodeLabel.Location = new System.Drawing.Point(6, 809);
            this.BusinessPostalCodeLabel.Name = StringDecoder.DecodeBase64("");
            this.BusinessPostalCodeLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.BusinessPostalCodeLabel.Text = StringDecoder.DecodeBase64("");
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.Location = new System.Drawing.Point(5, 855);
            this.BirthdayLabel.Name = StringDecoder.DecodeBase64("");
            this.BirthdayLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.BirthdayLabel.Text = StringDecoder.DecodeBase64("QgBpAHIAdABoAGQAYQB5AA==");
            // 
            // BirthdayPicker
            // 
            this.BirthdayPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.BirthdayPicker.Location = new System.Drawing.Point(6, 871);
            this.BirthdayPicker.Name = StringDecoder.DecodeBase64("YgBpAHIAdABoAGQAYQB5AA==");
            this.BirthdayPicker.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.BirthdayPicker.TabIndex = 22;
            this.BirthdayPicker.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // HomeAddressLabel
            // 
            this.HomeAddressLabel.Location = new System.Drawing.Point(4, 352);
            this.HomeAddressLabel.Name = StringDecoder.DecodeBase64("");
            this.HomeAddressLabel.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.HomeAddressLabel.Text = StringDecoder.DecodeBase64("SABPAE0ARQAgAEEARABEAFIARQBTAFMAOgA=");
            // 
            // BusinessAddressLabel
            // 
            this.BusinessAddressLabel.Location = new System.Drawing.Point(4, 610);
            this.BusinessAddressLabel.Name = StringDecoder.DecodeBase64("");
            this.BusinessAddressLabel.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.BusinessAddressLabel.Text = StringDecoder.DecodeBase64("TwBGAEYASQBDAEUAIABBAEQARABSAEUAUwBTADoA");
            // 
            // SecondEmailLabel
            // 
            this.SecondEmailLabel.Location = new System.Drawing.Point(4, 261);
            this.SecondEmailLabel.Name = StringDecoder.DecodeBase64("");
            this.SecondEmailLabel.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.SecondEmailLabel.Text = StringDecoder.DecodeBase64("");
            // 
            // SecondEmailBox
            // 
            this.SecondEmailBox.Location = new System.Drawing.Point(4, 276);
            this.SecondEmailBox.Name = StringDecoder.DecodeBase64("");
            this.SecondEmailBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.SecondEmailBox.TabIndex = 7;
            // 
            // AnniversaryLabel
            // 
            this.AnniversaryLabel.Location = new System.Drawing.Point(5, 902);
            this.AnniversaryLabel.Name = StringDecoder.DecodeBase64("");
            this.AnniversaryLabel.Size = new System.Drawing.Size(this.ControlWidth, 15);
            this.AnniversaryLabel.Text = StringDecoder.DecodeBase64("QQBuAG4AaQB2AGUAcgBzAGEAcgB5AA==");
            // 
            // AnniversaryPicker
            // 
            this.AnniversaryPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.AnniversaryPicker.Location = new System.Drawing.Point(6, 920);
            this.AnniversaryPicker.Name = StringDecoder.DecodeBase64("YQBuAG4AaQB2AGUAcgBzAGEAcgB5AA==");
            this.AnniversaryPicker.Size = new System.Drawing.Size(this.ControlWidth, 22);
            this.AnniversaryPicker.TabIndex = 23;
            this.AnniversaryPicker.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // ThirdEmailLabel
            // 
            this.ThirdEmailLabel.Location = new System.Drawing.Point(5, 1036);
            this.ThirdEmailLabel.Name = StringDecoder.DecodeBase64("");
            this.ThirdEmailLabel.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.ThirdEmailLabel.Text = StringDecoder.DecodeBase64("");
            // 
            // ThirdEmailBox
            // 
            this.ThirdEmailBox.Location = new System.Drawing.Point(6, 1052);
            this.ThirdEmailBox.Name = StringDecoder.DecodeBase64("");
            this.ThirdEmailBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.ThirdEmailBox.TabIndex = 26;
            // 
            // DepartmentBox
            // 
            this.DepartmentBox.Location = new System.Drawing.Point(6, 1197);
            this.DepartmentBox.Name = StringDecoder.DecodeBase64("agBvAGIARABlAHAAYQByAHQAbQBlAG4AdAA=");
            this.DepartmentBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.DepartmentBox.TabIndex = 29;
            // 
            // CompanyPhoneLabel
            // 
            this.CompanyPhoneLabel.Location = new System.Drawing.Point(5, 1080);
            this.CompanyPhoneLabel.Name = StringDecoder.DecodeBase64("");
            this.CompanyPhoneLabel.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.CompanyPhoneLabel.Text = StringDecoder.DecodeBase64("");
            // 
            // CompanyPhoneBox
            // 
            this.CompanyPhoneBox.Location = new System.Drawing.Point(6, 1102);
            this.CompanyPhoneBox.Name = StringDecoder.DecodeBase64("YwBvAG0AcABhAG4AeQBQAGgAbwBuAGUA");
            this.CompanyPhoneBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.CompanyPhoneBox.TabIndex = 27;
            Microsoft.WindowsCE.Forms.InputModeEditor.SetInputMode(this.CompanyPhoneBox, Microsoft.WindowsCE.Forms.InputMode.Numeric);
            // 
            // DepartmentLabel
            // 
            this.DepartmentLabel.Location = new System.Drawing.Point(6, 1177);
            this.DepartmentLabel.Name = StringDecoder.DecodeBase64("");
            this.DepartmentLabel.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.DepartmentLabel.Text = StringDecoder.DecodeBase64("RABlAHAAYQByAHQAbQBlAG4AdAA=");
            // 
            // JobTitleBox
            // 
            this.JobTitleBox.Location = new System.Drawing.Point(6, 1152);
            this.JobTitleBox.Name = StringDecoder.DecodeBase64("");
            this.JobTitleBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.JobTitleBox.TabIndex = 28;
            // 
            // JobTitleLabel
            // 
            this.JobTitleLabel.Location = new System.Drawing.Point(5, 1130);
            this.JobTitleLabel.Name = StringDecoder.DecodeBase64("");
            this.JobTitleLabel.Size = new System.Drawing.Size(this.ControlWidth, 19);
            this.JobTitleLabel.Text = StringDecoder.DecodeBase64("");
            // 
            // Im1Label
            // 
            this.Im1Label.Location = new System.Drawing.Point(6, 1225);
            this.Im1Label.Name = StringDecoder.DecodeBase64("");
            this.Im1Label.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.Im1Label.Text = StringDecoder.DecodeBase64("SQBNADEA");
            // 
            // Im2Box
            // 
            this.Im2Box.Location = new System.Drawing.Point(6, 1289);
            this.Im2Box.Name = StringDecoder.DecodeBase64("SQBNADIA");
            this.Im2Box.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.Im2Box.TabIndex = 31;
            // 
            // Im1Box
            // 
            this.Im1Box.Location = new System.Drawing.Point(6, 1242);
            this.Im1Box.Name = StringDecoder.DecodeBase64("SQBNADEA");
            this.Im1Box.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.Im1Box.TabIndex = 30;
            // 
            // Im2Label
            // 
            this.Im2Label.Location = new System.Drawing.Point(6, 1266);
            this.Im2Label.Name = StringDecoder.DecodeBase64("");
            this.Im2Label.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.Im2Label.Text = StringDecoder.DecodeBase64("SQBNADIA");
            // 
            // BusinessFaxLabel
            // 
            this.BusinessFaxLabel.Location = new System.Drawing.Point(6, 1365);
            this.BusinessFaxLabel.Name = StringDecoder.DecodeBase64("");
            this.BusinessFaxLabel.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.BusinessFaxLabel.Text = StringDecoder.DecodeBase64("VwBvAHIAawAgAEYAYQB4AA==");
            // 
            // HomeFaxBox
            // 
            this.HomeFaxBox.Location = new System.Drawing.Point(6, 1337);
            this.HomeFaxBox.Name = StringDecoder.DecodeBase64("aABvAG0AZQBGAGEAeAA=");
            this.HomeFaxBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.HomeFaxBox.TabIndex = 32;
            Microsoft.WindowsCE.Forms.InputModeEditor.SetInputMode(this.HomeFaxBox, Microsoft.WindowsCE.Forms.InputMode.Numeric);
            // 
            // HomeFaxLabel
            // 
            this.HomeFaxLabel.Location = new System.Drawing.Point(6, 1317);
            this.HomeFaxLabel.Name = StringDecoder.DecodeBase64("");
            this.HomeFaxLabel.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.HomeFaxLabel.Text = StringDecoder.DecodeBase64("SABvAG0AZQAgAEYAYQB4AA==");
            // 
            // BusinessFaxBox
            // 
            this.BusinessFaxBox.Location = new System.Drawing.Point(6, 1384);
            this.BusinessFaxBox.Name = StringDecoder.DecodeBase64("dwBvAHIAawBGAGEAeAA=");
            this.BusinessFaxBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.BusinessFaxBox.TabIndex = 33;
            Microsoft.WindowsCE.Forms.InputModeEditor.SetInputMode(this.BusinessFaxBox, Microsoft.WindowsCE.Forms.InputMode.Numeric);
            // 
            // WebPageLabel
            // 
            this.WebPageLabel.Location = new System.Drawing.Point(3, 1409);
            this.WebPageLabel.Name = StringDecoder.DecodeBase64("");
            this.WebPageLabel.Size = new System.Drawing.Size(this.ControlWidth, 20);
            this.WebPageLabel.Text = StringDecoder.DecodeBase64("");
            // 
            // WebPageBox
            // 
            this.WebPageBox.Location = new System.Drawing.Point(6, 1428);
            this.WebPageBox.Name = StringDecoder.DecodeBase64("");
            this.WebPageBox.Size = new System.Drawing.Size(this.ControlWidth, 21);
            this.WebPageBox.TabIndex = 34;

            //
            // this
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            ClientSize = new System.Drawing.Size(176, 180);
            Controls.Add(this.WebPageBox);
            Controls.Add(this.BusinessFaxBox);
            Controls.Add(this.HomeFaxLabel);
            Controls.Add(this.WebPageLabel);
            Controls.Add(this.HomeFaxBox);
            Controls.Add(this.BusinessFaxLabel);
            Controls.Add(this.Im1Box);
            Controls.Add(this.Im2Box);
            Controls.Add(this.Im2Label);
            Controls.Add(this.Im1Label);
            Controls.Add(this.DepartmentLabel);
            Controls.Add(this.JobTitleLabel);
            Controls.Add(this.CompanyPhoneLabel);
            Controls.Add(this.JobTitleBox);
            Controls.Add(this.CompanyPhoneBox);
            Controls.Add(this.DepartmentBox);
            Controls.Add(this.ThirdEmailBox);
            Controls.Add(this.ThirdEmailLabel);
            Controls.Add(this.SecondEmailBox);
            Controls.Add(this.SecondEmailLabel);
            Controls.Add(this.BusinessAddressLabel);
            Controls.Add(this.HomeAddressLabel);
            Controls.Add(this.AnniversaryPicker);
            Controls.Add(this.BirthdayPicker);
            Controls.Add(this.RingtoneLabel);
            Controls.Add(this.BirthdayLabel);
            Controls.Add(this.AnniversaryLabel);
            Controls.Add(this.PictureLabel);
            Controls.Add(this.BusinessPostalCodeLabel);
            Controls.Add(this.HomePostalCodeLabel);
            Controls.Add(this.BusinessCountryLabel);
            Controls.Add(this.HomeCountryLabel);
            Controls.Add(this.BusinessStateLabel);
            Controls.Add(this.HomeStateLabel);
            Controls.Add(this.BusinessCityLabel);
            Controls.Add(this.HomeCityLabel);
            Controls.Add(this.CompanyNameLabel);
            Controls.Add(this.BusinessStreetLabel);
            Controls.Add(this.HomeStreetLabel);
            Controls.Add(this.PersonalEmailLabel);
            Controls.Add(this.WorkPhoneLabel);
            Controls.Add(this.MobilePhoneLabel);
            Controls.Add(this.HomePhoneLabel);
            Controls.Add(this.LastNameLabel);
            Controls.Add(this.FirstNameLabel);
            Controls.Add(this.RingtoneComboBox);
            Controls.Add(this.PictureComboBox);
            Controls.Add(this.BusinessPostalCodeBox);
            Controls.Add(this.BusinessCountryBox);
            Controls.Add(this.HomePostalCodeBox);
            Controls.Add(this.BusinessStateBox);
            Controls.Add(this.HomeCountryBox);
            Controls.Add(this.BusinessCityBox);
            Controls.Add(this.HomeStateBox);
            Controls.Add(this.HomeCityBox);
            Controls.Add(this.CompanyComboBox);
            Controls.Add(this.CompanyNameBox);
            Controls.Add(this.BusinessStreetBox);
            Controls.Add(this.HomeStreetBox);
            Controls.Add(this.PersonalEmailBox);
            Controls.Add(this.WorkPhoneBox);
            Controls.Add(this.MobilePhoneBox);
            Controls.Add(this.HomePhoneBox);
            Controls.Add(this.LastNameBox);
            Controls.Add(this.FirstNameBox);
            this.KeyPreview = true;
            this.Menu = this.MainMenuBar;
            this.Name = StringDecoder.DecodeBase64("RABlAHQAYQBpAGwAcwBGAG8AcgBtAA==");
            this.Text = StringDecoder.DecodeBase64("QwBvAG4AdABhAGMAdAAgAEQAZQB0AGEAaQBsAHMA");
            this.Load += new System.EventHandler(this.ContactDetailsForm_Load);
            this.Activated += new System.EventHandler(this.ContactDetailsForm_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContactDetailsForm_KeyDown);
            this.Closed += new System.EventHandler(this.ContactDetailsForm_Closed);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
