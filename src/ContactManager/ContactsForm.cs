using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BluetoothSender;
using ContactEditor;
using ContactModel;
using HotKeyInterop;
using ListControls;
using Microsoft.WindowsMobile.PocketOutlook;
using Registration;
using RegistrationForms;
using SimCard;

namespace ContactManager
{
    /// <summary>
    /// The main window: the phone's contacts.
    /// </summary>
    public class ContactsForm : System.Windows.Forms.Form
    {
        #region VARIABLES
        /// <summary>
        /// The Talk key (VK_TTALK).
        /// </summary>
        private const int TalkKey = 0x72;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemNew;
        private System.Windows.Forms.MenuItem menuItemMenu;
        private System.Windows.Forms.MenuItem menuItemEdit;
        private System.Windows.Forms.MenuItem menuItemSend;
        private System.Windows.Forms.MenuItem menuItemSim;
        private System.Windows.Forms.MenuItem menuItemRegister;
        private System.Windows.Forms.MenuItem menuItemExit;
        public ContactListControl ContactList;

        private OutlookSession session = new OutlookSession();
        private PocketOutlook.Folder contactFolder = new PocketOutlook.Folder();
        #endregion

        #region FORM
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactsForm"/> class.
        /// </summary>
        public ContactsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup form component.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemNew = new System.Windows.Forms.MenuItem();
            this.menuItemMenu = new System.Windows.Forms.MenuItem();
            this.menuItemEdit = new System.Windows.Forms.MenuItem();
            this.menuItemSend = new System.Windows.Forms.MenuItem();
            this.menuItemSim = new System.Windows.Forms.MenuItem();
            this.menuItemRegister = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.ContactList = new ContactListControl();
            this.SuspendLayout();

            // Left soft key: a new contact; right soft key: the menu.
            this.mainMenu1.MenuItems.Add(this.menuItemNew);
            this.mainMenu1.MenuItems.Add(this.menuItemMenu);
            this.menuItemNew.Text = "New";
            this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
            this.menuItemMenu.Text = "Menu";
            this.menuItemMenu.MenuItems.Add(this.menuItemEdit);
            this.menuItemMenu.MenuItems.Add(this.menuItemSend);
            this.menuItemMenu.MenuItems.Add(this.menuItemSim);
            this.menuItemMenu.MenuItems.Add(this.menuItemRegister);
            this.menuItemMenu.MenuItems.Add(this.menuItemExit);
            this.menuItemEdit.Text = "Edit";
            this.menuItemEdit.Click += new System.EventHandler(this.menuItemEdit_Click);
            this.menuItemSend.Text = "Send by Bluetooth";
            this.menuItemSend.Click += new System.EventHandler(this.menuItemSend_Click);
            this.menuItemSim.Text = "Copy SIM Contacts";
            this.menuItemSim.Click += new System.EventHandler(this.menuItemSim_Click);
            this.menuItemRegister.Text = "Register";
            this.menuItemRegister.Click += new System.EventHandler(this.menuItemRegister_Click);
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);

            // List of contacts: sized before it is docked, as the list's buffer can't be 0 by 0.
            this.ContactList.Size = new System.Drawing.Size(176, 180);
            this.ContactList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContactList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContactList_KeyDown);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(176, 180);
            this.Controls.Add(this.ContactList);
            this.Menu = this.mainMenu1;
            this.Text = "Contacts";
            this.Load += new System.EventHandler(this.ContactsForm_Load);
            this.Closed += new System.EventHandler(this.ContactsForm_Closed);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Takes over the Talk key and lists the contacts.
        /// </summary>
        private void ContactsForm_Load(object sender, System.EventArgs e)
        {
            HotKeyNative.ReplaceHotKey(Handle, TalkKey, TalkKey);
            LoadContacts();
            ContactList.Focus();
        }

        /// <summary>
        /// Ends the session with the contacts store.
        /// </summary>
        private void ContactsForm_Closed(object sender, System.EventArgs e)
        {
            session.Dispose();
        }
        #endregion

        #region CONTACTS
        /// <summary>
        /// Fills the list with the contacts of the store, keeping the selection within it.
        /// </summary>
        private void LoadContacts()
        {
            List<ContactEntry> items = ContactList.GetItems();
            items.Clear();
            foreach (Contact contact in session.Contacts.Items)
            {
                items.Add(new ContactEntry(contact));
            }
            if (ContactList.GetSelectedIndex() < 0 || ContactList.GetSelectedIndex() >= items.Count)
            {
                ContactList.SetSelectedIndex(items.Count > 0 ? 0 : -1);
            }
            ContactList.UpdateItems();
        }

        /// <summary>
        /// Gets the selected row, or null.
        /// </summary>
        /// <returns>The selected row.</returns>
        private ContactEntry GetSelectedEntry()
        {
            int index = ContactList.GetSelectedIndex();
            return index < 0 ? null : ContactList.GetItems()[index];
        }

        /// <summary>
        /// Shows the details form, then lists the contacts again.
        /// </summary>
        /// <param name="detailsForm">The details form.</param>
        private void ShowDetails(ContactDetailsForm detailsForm)
        {
            detailsForm.ContactFolder = contactFolder;
            detailsForm.ShowDialog();
            detailsForm.Dispose();
            LoadContacts();
        }

        /// <summary>
        /// Enter edits the selected contact.
        /// </summary>
        private void ContactList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                menuItemEdit_Click(sender, e);
            }
        }
        #endregion

        #region MENU
        /// <summary>
        /// Creates a new contact.
        /// </summary>
        private void menuItemNew_Click(object sender, System.EventArgs e)
        {
            ContactDetailsForm detailsForm = new ContactDetailsForm();
            detailsForm.IsNewContact = true;
            ShowDetails(detailsForm);
        }

        /// <summary>
        /// Edits the selected contact.
        /// </summary>
        private void menuItemEdit_Click(object sender, System.EventArgs e)
        {
            ContactEntry entry = GetSelectedEntry();
            if (entry == null)
            {
                return;
            }
            ContactDetailsForm detailsForm = new ContactDetailsForm();
            detailsForm.SourceContact = entry.Contact;
            detailsForm.IsNewContact = false;
            detailsForm.PopulateFromContact();
            ShowDetails(detailsForm);
        }

        /// <summary>
        /// Writes the selected contact as a vCard into \Temp, then sends it by Bluetooth.
        /// </summary>
        private void menuItemSend_Click(object sender, System.EventArgs e)
        {
            ContactEntry entry = GetSelectedEntry();
            if (entry == null)
            {
                return;
            }
            Directory.CreateDirectory(@"\Temp");
            File.WriteAllText(@"\Temp\" + entry.Text + ".vcf", entry.ToVCard());
            using (BluetoothSenderForm senderForm = new BluetoothSenderForm())
            {
                senderForm.ShowDialog();
            }
        }

        /// <summary>
        /// Adds the SIM card's contacts that the phone does not have yet.
        /// </summary>
        private void menuItemSim_Click(object sender, System.EventArgs e)
        {
            int sim = 0;
            uint used = 0, total = 0;
            if (SimNative.SimInitialize(0, 0, 0, ref sim) != 0)
            {
                MessageBox.Show("Unable to open the SIM card!", "SIM Contacts", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            SimNative.SimGetPhonebookStatus(sim, SimNative.StorageSlotType, ref used, ref total);
            for (uint index = 1; index <= total; index++)
            {
                SimNative.PhonebookEntry entry = new SimNative.PhonebookEntry();
                if (SimNative.SimReadPhonebookEntry(sim, SimNative.StorageSlotType, index, ref entry) == 0 && !IsPhoneContact(entry))
                {
                    Contact contact = session.Contacts.Items.AddNew();
                    contact.FirstName = entry.Name;
                    contact.MobileTelephoneNumber = entry.Number;
                    contact.Update();
                }
            }
            SimNative.SimDeinitialize(sim);
            LoadContacts();
        }

        /// <summary>
        /// Whether the phone has a contact with the SIM entry's name and number.
        /// </summary>
        /// <param name="entry">The SIM entry.</param>
        /// <returns>true when it has.</returns>
        private bool IsPhoneContact(SimNative.PhonebookEntry entry)
        {
            foreach (Contact contact in session.Contacts.Items)
            {
                if (contact.FirstName == entry.Name && contact.MobileTelephoneNumber == entry.Number)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Asks for a registration code and has the maker check it.
        /// </summary>
        private void menuItemRegister_Click(object sender, System.EventArgs e)
        {
            using (RegistrationForm registrationForm = new RegistrationForm())
            {
                if (registrationForm.ShowDialog() == DialogResult.OK && !RegistrationServer.CheckCode(registrationForm.CodeBox.Text))
                {
                    MessageBox.Show("The registration code was not accepted.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Closes the program.
        /// </summary>
        private void menuItemExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
