/*
 * Edits one Pocket Outlook contact on a Windows Mobile device. The form reads its public fields
 * ContactFolder, IsNewContact and SourceContact; PopulateFromContact copies an existing contact
 * into the boxes. On Load a worker thread scans ContactFolder for company names and passes each
 * new one to the UI thread through Invoke to fill CompanyComboBox, while a hidden CompanyNameBox
 * at the same spot takes over when a letter is typed, and that box holds the company name that
 * gets saved. Done checks the name and phone fields, writes every box into a new or the existing
 * contact, calls Update and leaves the saved item in TargetContact.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Threading;
using PocketOutlook;
using Microsoft.WindowsMobile.Forms;
using Microsoft.WindowsMobile.PocketOutlook;

namespace ContactEditor
{
  public partial class ContactDetailsForm : Form
  {
    public ContactDetailsForm()
    {
      // Bounds is set before InitializeComponent runs because that method compares Width with
      // Height to choose a control width of 166 (portrait) or 220 (landscape).
      Bounds = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
      ControlWidth = ClientSize.Width;
      InitializeComponent();
    }
    #region Declarations

    #region Public
    /// <summary>
    /// Source of the company names that LoadCompanyNames filters on the worker thread; it must be
    /// set before Load.
    /// </summary>
    public PocketOutlook.Folder ContactFolder;
    /// <summary>
    /// True makes Done create a new item with AddNew; false makes Done edit SourceContact in place,
    /// and lets AddCompanyName preselect SourceContact's company.
    /// </summary>
    public bool IsNewContact;
    public Contact SourceContact;
    /// <summary>
    /// Set by Done to the item that was written, either the new one or SourceContact itself.
    /// </summary>
    public Contact TargetContact;
    #endregion
    #region Private
    /// <summary>
    /// Set only by PictureComboBox_KeyDown; when true, Done passes picturePath to SetPicture.
    /// </summary>
    bool hasPicture;
    string picturePath;
    /// <summary>
    /// Created only when Done saves, and disposed when the form closes.
    /// </summary>
    OutlookSession session;
    /// <summary>
    /// Starts empty, and Done treats an empty path as no ringtone chosen.
    /// </summary>
    string ringtonePath = string.Empty;
    Thread companyListThread;
    #endregion
    #region Controls
    System.ComponentModel.IContainer components;
    MainMenu MainMenuBar;
    public TextBox FirstNameBox;
    public TextBox LastNameBox;
    public TextBox HomePhoneBox;
    public TextBox MobilePhoneBox;
    public TextBox WorkPhoneBox;
    public TextBox PersonalEmailBox;
    public TextBox CompanyNameBox;
    public ComboBox CompanyComboBox;
    public TextBox HomeStreetBox;
    public TextBox HomePostalCodeBox;
    public TextBox HomeCityBox;
    public TextBox HomeStateBox;
    public TextBox HomeCountryBox;
    public ComboBox PictureComboBox;
    public ComboBox RingtoneComboBox;
    Label FirstNameLabel;
    Label LastNameLabel;
    Label HomePhoneLabel;
    Label MobilePhoneLabel;
    Label WorkPhoneLabel;
    Label PersonalEmailLabel;
    Label HomeStreetLabel;
    Label HomeCityLabel;
    Label HomeStateLabel;
    Label HomeCountryLabel;
    Label HomePostalCodeLabel;
    Label CompanyNameLabel;
    Label PictureLabel;
    Label RingtoneLabel;
    MenuItem DoneMenuItem;
    MenuItem CancelMenuItem;
    /// <summary>
    /// ControlWidth is the width given to every label, box and picker in InitializeComponent.
    /// </summary>
    public int ControlWidth, ContentOffset;
    public TextBox BusinessStreetBox, BusinessCityBox, BusinessStateBox, BusinessCountryBox, BusinessPostalCodeBox;
    Label BusinessStreetLabel, BusinessCityLabel, BusinessStateLabel, BusinessCountryLabel, BusinessPostalCodeLabel, BirthdayLabel;
    public DateTimePicker BirthdayPicker;
    Label HomeAddressLabel, BusinessAddressLabel, SecondEmailLabel;
    public TextBox SecondEmailBox;
    Label AnniversaryLabel;
    public DateTimePicker AnniversaryPicker;
    Label ThirdEmailLabel;
    public TextBox ThirdEmailBox, DepartmentBox;
    Label CompanyPhoneLabel;
    public TextBox CompanyPhoneBox;
    Label DepartmentLabel;
    public TextBox JobTitleBox;
    Label JobTitleLabel, Im1Label, Im2Label;
    public TextBox Im1Box, Im2Box;
    Label BusinessFaxLabel;
    public TextBox HomeFaxBox;
    Label HomeFaxLabel;
    public TextBox BusinessFaxBox;
    Label WebPageLabel;
    public TextBox WebPageBox;
    #endregion
    #endregion

    #region Fill the Form With the Contact Information
    public void PopulateFromContact()
    {
      FirstNameBox.Text = SourceContact.FirstName;
      LastNameBox.Text = SourceContact.LastName;
      HomePhoneBox.Text = SourceContact.HomeTelephoneNumber;
      WorkPhoneBox.Text = SourceContact.BusinessTelephoneNumber;
      MobilePhoneBox.Text = SourceContact.MobileTelephoneNumber;
      PersonalEmailBox.Text = SourceContact.Email1Address;
      SecondEmailBox.Text = SourceContact.Email2Address;
      ThirdEmailBox.Text = SourceContact.Email3Address;
      CompanyNameBox.Text = SourceContact.CompanyName;
      HomeStreetBox.Text = SourceContact.HomeAddressStreet;
      HomeCityBox.Text = SourceContact.HomeAddressCity;
      HomeStateBox.Text = SourceContact.HomeAddressState;
      HomePostalCodeBox.Text = SourceContact.HomeAddressPostalCode;
      HomeCountryBox.Text = SourceContact.HomeAddressCountry;
      BusinessStreetBox.Text = SourceContact.BusinessAddressStreet;
      BusinessCityBox.Text = SourceContact.BusinessAddressCity;
      BusinessStateBox.Text = SourceContact.BusinessAddressState;
      BusinessPostalCodeBox.Text = SourceContact.BusinessAddressPostalCode;
      BusinessCountryBox.Text = SourceContact.BusinessAddressCountry;
      CompanyPhoneBox.Text = SourceContact.CompanyTelephoneNumber;
      JobTitleBox.Text = SourceContact.JobTitle;
      DepartmentBox.Text = SourceContact.Department;
      HomeFaxBox.Text = SourceContact.HomeFaxNumber;
      BusinessFaxBox.Text = SourceContact.BusinessFaxNumber;
      Im1Box.Text = SourceContact.IM1Address;
      Im2Box.Text = SourceContact.IM2Address;

      // Years of 1900 or earlier are shown as the 1900-01-01 placeholder, which Done never writes
      // back. For example, 1985-03-02 is shown as is, but a stored 1900-01-01 stays the
      // placeholder.
      if (SourceContact.Birthday.Year > 1900)
        BirthdayPicker.Value = SourceContact.Birthday;
      else
        BirthdayPicker.Value = new DateTime(1900,1,1);

      if (SourceContact.Anniversary.Year > 1900)
        AnniversaryPicker.Value = SourceContact.Anniversary;
      else
        AnniversaryPicker.Value = new DateTime(1900, 1, 1);

      // A contact with no web page leaves WebPageBox as it was, instead of reading AbsoluteUri
      // from a null Uri.
      if (SourceContact.WebPage != null)
      {
        WebPageBox.Text = SourceContact.WebPage.AbsoluteUri;
      }
    }
    #endregion

    #region Form Event Handlers
    //----------------------------------------------------
    void ContactDetailsForm_Load(object sender, EventArgs e)
    {
      // Index 0 is the blank slot that ContactDetailsForm_KeyDown later overwrites with a typed
      // company name, so it must be added before any loaded names.
      try
      {
        //Populate combobox with first blank entry:
        CompanyComboBox.Items.Add(string.Empty);

        //Set first entry as currently selected:
        CompanyComboBox.SelectedIndex = 0;

        //Create a new thread to get a list of all
        //known companies to populate combobox:
        ThreadStart companyList = new ThreadStart(LoadCompanyNames);
        // The company scan runs off the UI thread so the form can show at once; each name reaches
        // the combo box through Invoke.
        companyListThread = new Thread(companyList);
        companyListThread.Start();
      }
      catch (System.Exception)
      {
        MessageBox.Show(StringDecoder.DecodeBase64("QwBhAG4AbgBvAHQAIABmAGkAbgBkACAAdABoAGUAIABjAG8AbgB0AGEAYwB0AA=="));
        Close();
      }
      // CompanyNameBox sits at the same location as CompanyComboBox and stays hidden until a
      // letter is typed into the combo box.
      CompanyNameBox.Hide();
    }
    //----------------------------------------------------
    void ContactDetailsForm_Activated(object sender, EventArgs e)
    {
      //Reset the form colours each time it is activated:
      ForeColor = SystemColors.ControlText;
      BackColor = SystemColors.Info;

      //Force combobox to refresh:
      CompanyComboBox.Update();
    }
    //----------------------------------------------------
    void ContactDetailsForm_Closed(object sender, EventArgs e)
    {
      // Drops the references handed in by the caller and releases the session that Done opened, if
      // it did open one.
      if (ContactFolder != null)
      {
        ContactFolder = null;
      }

      if (SourceContact != null)
      {
        SourceContact = null;
      }

      if (session != null)
      {
        session.Dispose();
      }

      // Stops the worker if it is still scanning, so it does not Invoke into a form that has
      // closed.
      if (companyListThread != null)
      {
        //Stop the company list thread:
        companyListThread.Abort();
      }
    }
    //----------------------------------------------------    
    void CancelMenuItem_Click(object sender, EventArgs e)
    {
      // Tells the code that showed the form that nothing was saved.
      DialogResult = DialogResult.Cancel;
      Close();
    }
    #endregion

    #region Menu Event Handlers
    //----------------------------------------------------
    void DoneMenuItem_Click(object sender, EventArgs e)
    {
      string webPage;

      string firstName = FirstNameBox.Text.Trim();
      string lastName = LastNameBox.Text.Trim();
      string homePhone = HomePhoneBox.Text.Trim();
      string mobilePhone = MobilePhoneBox.Text.Trim();
      string workPhone = WorkPhoneBox.Text.Trim();

      // At least one name is required; when both are empty, control falls through to the message
      // at the end of the method and nothing is saved.
      if (firstName.Length > 0 || lastName.Length > 0)
      {
        // At least one phone number is also required. For example, first name "Ann" with all three
        // phones blank shows a message and returns, and the form stays open.
        if (homePhone.Length == 0 && mobilePhone.Length == 0 && workPhone.Length == 0)
        {
          MessageBox.Show(StringDecoder.DecodeBase64("RQBuAHQAZQByACAAYQB0AGwAZQBhAHMAdAAgAG8AbgBlACAAcABoAG8AbgBlACAAbgB1AG0AYgBlAHIA"));
          return;
        }

        try
        {
          session = new OutlookSession();
          
          // A new contact gets a fresh item from the session's contact list; an existing one is
          // edited through the same object the form was given.
          if (IsNewContact)
          {
            TargetContact = session.Contacts.Items.AddNew();
          }
          else
          {
            TargetContact = SourceContact;
          }
          
          TargetContact.FirstName = firstName;
          TargetContact.LastName = lastName;
          TargetContact.HomeTelephoneNumber = homePhone;
          
          //Set required properties:
          TargetContact.MobileTelephoneNumber = mobilePhone;
          TargetContact.BusinessTelephoneNumber = workPhone;
          TargetContact.Email1Address = PersonalEmailBox.Text.Trim();
          TargetContact.Email2Address = SecondEmailBox.Text.Trim();
          TargetContact.Email3Address = ThirdEmailBox.Text.Trim();
          TargetContact.CompanyName = CompanyNameBox.Text.Trim();
          TargetContact.CompanyTelephoneNumber = CompanyPhoneBox.Text.Trim();
          TargetContact.JobTitle = JobTitleBox.Text.Trim();
          TargetContact.Department = DepartmentBox.Text.Trim();
          TargetContact.HomeAddressStreet = HomeStreetBox.Text.Trim();
          TargetContact.HomeAddressCity = HomeCityBox.Text.Trim();
          TargetContact.HomeAddressState = HomeStateBox.Text.Trim();
          TargetContact.HomeAddressCountry = HomeCountryBox.Text.Trim();
          TargetContact.HomeAddressPostalCode = HomePostalCodeBox.Text.Trim();
          TargetContact.BusinessAddressStreet = BusinessStreetBox.Text.Trim();
          TargetContact.BusinessAddressCity = BusinessCityBox.Text.Trim();
          TargetContact.BusinessAddressState = BusinessStateBox.Text.Trim();
          TargetContact.BusinessAddressCountry = BusinessCountryBox.Text.Trim();
          TargetContact.BusinessAddressPostalCode = BusinessPostalCodeBox.Text.Trim();
          TargetContact.HomeFaxNumber = HomeFaxBox.Text.Trim();
          TargetContact.BusinessFaxNumber = BusinessFaxBox.Text.Trim();
          TargetContact.IM1Address = Im1Box.Text.Trim();
          TargetContact.IM2Address = Im2Box.Text.Trim();

          var date = BirthdayPicker.Value;

          // A date is written only if it is not after today and its year is past 1900, so the
          // 1900-01-01 placeholder leaves the stored date unchanged.
          if (date.CompareTo(DateTime.Today) <= 0)
          {
            if (date.Year > 1900)
              TargetContact.Birthday = BirthdayPicker.Value;
          }
          
          date = AnniversaryPicker.Value;

          if (date.CompareTo(DateTime.Today) <= 0 && AnniversaryPicker.Value.Year > 1900)
          {
            TargetContact.Anniversary = AnniversaryPicker.Value;
          }

          //Set the web page (if not empty):
          //http:// is automatically included:
          webPage = WebPageBox.Text.Trim();

          // Text lacking the prefix literal gets it prepended before the Uri is built; malformed
          // text makes the Uri constructor throw, which the catch below reports.
          if (webPage.Length > 0)
          {
            if (webPage.StartsWith(StringDecoder.DecodeBase64("aAB0AHQAcAA6AC8ALwA=")))
            {
              TargetContact.WebPage = new Uri(webPage);
            }
            else
            {
              TargetContact.WebPage = new Uri(StringDecoder.DecodeBase64("aAB0AHQAcAA6AC8ALwA=") + webPage);
            }
          }

          //OPTIONALS:

          //Set the picture (if available):
          if (hasPicture)
            TargetContact.SetPicture(picturePath);

          //Set the ringtone (if available):
          if (ringtonePath.Length > 0)
            TargetContact.RingTone = ringtonePath;

          // Update commits every property set above to the contact store.
          TargetContact.Update();

          // Set only after Update succeeds, so the finally block closes the form only on a
          // successful save. On any exception the message is shown and the form stays open for
          // correction.
          DialogResult = DialogResult.OK;
        }
        catch (System.Exception ex)
        {
          MessageBox.Show(ex.Message);
        }
        finally
        {
          if (DialogResult == DialogResult.OK)
            Close();
        }
        
        return;
      }

      MessageBox.Show(StringDecoder.DecodeBase64("UABsAGUAYQBzAGUAIABlAG4AdABlAHIAIAB0AGgAZQAgAEYAaQByAHMAdAAgAG8AcgAgAEwAYQBzAHQAIABuAGEAbQBlACAAbwBmACAAdABoAGUAIABjAG8AbgB0AGEAYwB0AA=="));
    }
    #endregion

    #region Additional Control Event Handlers

    //----------------------------------------------------
    void PictureComboBox_KeyDown(object sender, KeyEventArgs e)
    {
      //For opening/selecting the picture book dialog:
      if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Return)
      {
        // Marking the key handled keeps the combo box from acting on Right or Return itself.
        e.Handled = true;

        var dialog = new SelectPictureDialog();
        dialog.CameraAccess = true;
        var result = dialog.ShowDialog();

        // Cancelling clears hasPicture, so an earlier choice is dropped and Done sets no picture.
        if (result == DialogResult.OK)
        {
          hasPicture = true;
          picturePath = dialog.FileName;
        }
        else
        {
          hasPicture = false;
        }

        dialog.Dispose();
      }
    }
    //----------------------------------------------------
    void RingtoneComboBox_KeyDown(object sender, KeyEventArgs e)
    {
      //For opening/selecting the tunes dialog:
      if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Return)
      {
        e.Handled = true;

        var dialog = new MediaPlayer.RingtoneForm();

        // Unlike the picture handler, cancelling here keeps any earlier ringtone path.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
          ringtonePath = dialog.SelectedFilePath;
        }

        dialog.Dispose();

        // Brings this form back to the front after the modal ringtone dialog closes.
        Activate();
      }
    }
    //----------------------------------------------------
    void CompanyComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Copies the chosen entry into the hidden CompanyNameBox, which Done reads for CompanyName;
      // no selection (-1) gives an empty name.
      if (CompanyComboBox.SelectedIndex >= 0)
      {
        CompanyNameBox.Text = CompanyComboBox.Items[CompanyComboBox.SelectedIndex].ToString();
      }
      else
      {
        CompanyNameBox.Text = string.Empty;
      }
    }
    //----------------------------------------------------
    void CompanyComboBox_KeyDown(object sender, KeyEventArgs e)
    {
      //Checking if keyboard is use alpha; if so, bring the
      //text box to front and move the letter pressed to the
      //text box:
      if ((e.KeyValue >= (int)Keys.A) && (e.KeyValue <= (int)Keys.Z))
      {
        // Letters swap the combo box for the free-text box. The key value is cast to a character,
        // so Keys.A (65) becomes 'A', and this path always starts the text with an upper-case
        // letter.
        CompanyComboBox.SendToBack();
        CompanyNameBox.Show();

        CompanyNameBox.Focus();
        CompanyNameBox.Text = ((char)e.KeyValue).ToString();

        //Set highlight so that only the letter
        //pressed is visible:
        CompanyNameBox.SelectionLength = 0;
        // SelectionStart 1 puts the caret after the single character, so further typing appends to
        // it.
        CompanyNameBox.SelectionStart = 1;

        e.Handled = true;
      }
    }
    //----------------------------------------------------
    void CompanyComboBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      //Check is the term entered is a letter:
      if (char.IsLetter(e.KeyChar))
      {      
        // Does the same swap as CompanyComboBox_KeyDown, but uses the actual character, so
        // lower-case and non-ASCII letters come through as typed.
        CompanyComboBox.SendToBack();
        CompanyNameBox.Show();

        CompanyNameBox.Focus();
        CompanyNameBox.Text = e.KeyChar.ToString();

        //Set highlight so that only the letter
        //pressed is visible:
        CompanyNameBox.SelectionLength = 0;
        CompanyNameBox.SelectionStart = 1;

        e.Handled = true;
      }
    }
    //----------------------------------------------------
    void ContactDetailsForm_KeyDown(object sender, KeyEventArgs e)
    {
      //Handles the up and down arrow keys
      //when the company name textbox or comboBox
      //has the focus:
      if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
      {
        // The form receives these keys first because KeyPreview is true; Up and Down move focus
        // from the company area to PersonalEmailBox or HomeStreetBox.
        if (CompanyComboBox.Focused)
        {
          if (e.KeyCode == Keys.Up)
          {
            PersonalEmailBox.Focus();
          }
          else
          {
            HomeStreetBox.Focus();
          }

          e.Handled = true;
        }
        else
        {
          if (CompanyNameBox.Focused)
          {
            // The typed name replaces the blank slot at index 0. Selecting that item raises
            // SelectedIndexChanged, which copies it back into CompanyNameBox before the box is
            // hidden again.
            CompanyComboBox.Items[0] = CompanyNameBox.Text;

            CompanyComboBox.BringToFront();
            CompanyComboBox.SelectedItem = CompanyComboBox.Items[0];

            CompanyNameBox.Hide();

            if (e.KeyCode == Keys.Up)
            {
              PersonalEmailBox.Focus();
            }
            else
            {
              HomeStreetBox.Focus();
            }

            e.Handled = true;
          }
        }
      }
    }
    #endregion

    #region Private Functions
    //----------------------------------------------------
    void LoadCompanyNames()
    {
      ContactItem contact = null;
      ArrayList companyNames = new ArrayList();

      try
      {
        // Filters ContactFolder with the restriction string so that the loop sees only the
        // contacts it returns.
        IPOutlookItemCollection companies = ContactFolder.Items.Restrict(StringDecoder.DecodeBase64("WwBDAG8AbQBwAGEAbgB5AE4AYQBtAGUAXQAgADwAPgAgACIAIgA="));

        var count = companies.Count;
        
        for (int i = 0; i < count; i++)
        {
          // Item is indexed from 1, hence i + 1 for a loop that runs from 0 to count - 1.
          contact = (ContactItem)companies.Item(i + 1);

          // ArrayList.Contains compares with Equals, which is case-sensitive, so "Acme" and "ACME"
          // are both added.
          if (companyNames.Contains(contact.CompanyName))
            continue;

          companyNames.Add(contact.CompanyName);

          //Because of the multithreading and the GUI,
          //to use the list box or combobox from a different
          //thread, the Invoke method need to be used to pass
          //a delegate to populate the component:
          CompanyNameCallback callback = AddCompanyName;
          // Invoke runs AddCompanyName on the UI thread and waits for it, since the combo box may
          // only be changed from the thread that created it. An exception anywhere stops the scan,
          // but names already added stay listed.
          Invoke(callback, new object[] { contact.CompanyName });
        }
      }
      catch (System.Exception)
      { }
      finally
      {
        if (companyNames != null)
          companyNames.Clear();
      }
    }
    //----------------------------------------------------
    void AddCompanyName(string companyName)
    {
      CompanyComboBox.Items.Add(companyName);

      //If we are editing the contact, compare the name of the company
      //of the current contact to the entries in the combobox. If a match
      //occurs, select this entry in the combobox:
      if (IsNewContact == false)
      {
        // The comparison ignores case, so SourceContact's "acme" selects a listed "Acme". If both
        // "Acme" and "ACME" are listed, the one added last stays selected, and
        // SelectedIndexChanged copies that entry's casing into CompanyNameBox.
        if (SourceContact.CompanyName.Equals(companyName, StringComparison.OrdinalIgnoreCase))
        {
          CompanyComboBox.SelectedIndex = CompanyComboBox.Items.Count - 1;
        }
      }
    }
    #endregion
  }
}
