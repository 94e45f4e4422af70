/*
 * These tests open the contact details form from the main window's New and Edit commands, or from
 * Enter on the list. They fill its boxes, press Done (menu item 0) or Cancel (item 1), and then
 * check the shared contact store. The store lives for the whole process and other tests add to it,
 * so counts are taken before or computed rather than fixed. The picture and ringtone test also
 * handles the desktop open-file dialog and RingtoneForm, in the order in which they open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ContactEditor;
using MediaPlayer;
using Xunit;

namespace ContactManager.Tests
{
    /// <summary>
    /// New and edit contact, company names, picture and ringtone.
    /// </summary>
    public class ContactDetailsTests
    {
        private static void Done(ContactDetailsForm details)
        {
            details.Menu.MenuItems[0].PerformClick();
        }

        [Fact]
        public void NewContactIsSavedAndListed()
        {
            ContactsForm form = Ui.ShowMainWindow();

            Ui.Run(() => Ui.Click(form, "New"), Ui.On<ContactDetailsForm>(details =>
            {
                details.FirstNameBox.Text = "Nina";
                details.LastNameBox.Text = "Newman";
                details.MobilePhoneBox.Text = "5553000";
                Done(details);
            }));

            // Done stores the new contact, so it can be found in the store by its last name.
            Assert.Equal("5553000", Ui.Stored().Single(c => c.LastName == "Newman").MobileTelephoneNumber);
            Assert.Contains(form.ContactList.GetItems(), entry => entry.Text == "Nina Newman");
            form.Close();
        }

        [Fact]
        public void DoneWantsANameAndAPhoneNumber()
        {
            ContactsForm form = Ui.ShowMainWindow();
            int before = Ui.Stored().Count;
            var messages = new List<string>();
            bool stillOpen = false;

            // Three Done presses fail in turn: one with no name, one with a blank phone number,
            // and one with a web page that is not a valid URI. Each shows a message and leaves the
            // form open, and Cancel then closes it with nothing stored.
            Ui.Run(() => Ui.Click(form, "New"), Ui.On<ContactDetailsForm>(details =>
                {
                    details.MobilePhoneBox.Text = "5553001";
                    Done(details);
                    details.FirstNameBox.Text = "Nobody";
                    details.MobilePhoneBox.Text = " ";
                    Done(details);
                    details.MobilePhoneBox.Text = "5553001";
                    details.WebPageBox.Text = "exa mple.org";
                    Done(details);
                    stillOpen = details.Visible;
                    details.Menu.MenuItems[1].PerformClick();
                }),
                Ui.Answer(messages), Ui.Answer(messages), Ui.Answer(messages));

            Assert.True(stillOpen);
            Assert.Equal(3, messages.Count);
            // The missing-name and missing-phone cases show different messages.
            Assert.NotEqual(messages[0], messages[1]);
            Assert.StartsWith("Invalid URI", messages[2]);
            Assert.Equal(before, Ui.Stored().Count);
            form.Close();
        }

        [Fact]
        public void EnterEditsTheSelectedContactAndDoneUpdatesIt()
        {
            var contact = Ui.AddContact("Eddie", "5554000");
            ContactsForm form = Ui.ShowMainWindow();
            Ui.Select(form, contact);
            string shown = null;

            // Enter on the list opens the selected contact for editing.
            Ui.Run(() => Ui.Press(form.ContactList, Keys.Return), Ui.On<ContactDetailsForm>(details =>
            {
                shown = details.FirstNameBox.Text + " " + details.MobilePhoneBox.Text;
                details.WorkPhoneBox.Text = "5554001";
                details.WebPageBox.Text = "example.org";
                Done(details);
            }));

            Assert.Equal("Eddie 5554000", shown);
            Assert.Equal("5554001", contact.BusinessTelephoneNumber);
            // The typed "example.org" is stored as an absolute URI with http added and a trailing
            // slash.
            Assert.Equal("http://example.org/", contact.WebPage.AbsoluteUri);
            // Editing updates the existing contact and does not add a second one.
            Assert.Single(Ui.Stored(), c => c.FirstName == "Eddie");
            form.Close();
        }

        [Fact]
        public void CompanyBoxListsTheCompaniesSelectsTheEditedOneAndTakesATypedName()
        {
            var carla = Ui.AddContact("Carla", "5555000", "Acme");
            Ui.AddContact("Cody", "5555001", "Globex");
            Ui.AddContact("Cleo", "5555002");
            ContactsForm form = Ui.ShowMainWindow();
            Ui.Select(form, carla);
            // The expected count is the number of distinct non-empty company names across the
            // whole store, including contacts from other tests.
            int companies = Ui.Stored().Select(c => c.CompanyName).Where(name => name.Length > 0).Distinct().Count();
            List<string> listed = null;
            object selected = null;

            Ui.Run(() => Ui.Click(form, "Edit"), Ui.On<ContactDetailsForm>(details =>
            {
                // The combo box may fill after the form is shown. The loop pumps events for up to
                // 500 × 10 ms = 5 s, until the box holds one entry beyond the company names.
                for (int wait = 0; wait < 500 && details.CompanyComboBox.Items.Count < 1 + companies; wait++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                listed = details.CompanyComboBox.Items.Cast<string>().ToList();
                selected = details.CompanyComboBox.SelectedItem;

                // Pressing B on the combo box puts "B" in the name box. Adding "ilbo" then gives
                // "Bilbo", and the check expects Down and Done to store it unchanged.
                Ui.Press(details.CompanyComboBox, Keys.B);
                details.CompanyNameBox.Text += "ilbo";
                Ui.Press(details.CompanyNameBox, Keys.Down);
                Done(details);
            }));

            Assert.Equal(1 + companies, listed.Count);
            Assert.Contains("Globex", listed);
            Assert.Equal("Acme", selected);
            Assert.Equal("Bilbo", carla.CompanyName);
            form.Close();
        }

        [Fact]
        public void PictureAndRingtoneChosenAreStoredOnDone()
        {
            // The folder holds a .txt file and an .MP3 with an upper-case extension. Only the MP3
            // is expected in the list, so the extension match ignores case.
            string music = Path.Combine(Path.GetTempPath(), "music-" + Guid.NewGuid());
            Directory.CreateDirectory(music);
            File.WriteAllText(Path.Combine(music, "notes.txt"), "");
            File.WriteAllText(Path.Combine(music, "ring.MP3"), "");
            Environment.SetEnvironmentVariable("XDG_MUSIC_DIR", music);
            string picture = Path.Combine(music, "face.png");
            using (Bitmap face = new Bitmap(4, 4))
            {
                face.Save(picture);
            }
            var contact = Ui.AddContact("Pia", "5556000");
            ContactsForm form = Ui.ShowMainWindow();
            Ui.Select(form, contact);
            List<string> sounds = null;

            Ui.Run(() => Ui.Click(form, "Edit"),
                Ui.On<ContactDetailsForm>(details =>
                {
                    // Right on the picture box opens the file dialog. The next handler fills in
                    // its name box and presses Open.
                    Ui.Press(details.PictureComboBox, Keys.Right);
                    // Enter on the ringtone box opens RingtoneForm. Enter there picks the first
                    // sound.
                    Ui.Press(details.RingtoneComboBox, Keys.Return);
                    Done(details);
                }),
                Ui.On<Form>(fileDialog =>
                {
                    fileDialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = picture;
                    fileDialog.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
                }),
                Ui.On<RingtoneForm>(ringtones =>
                {
                    sounds = ringtones.FileList.Items.Cast<string>().ToList();
                    Ui.Press(ringtones.FileList, Keys.Return);
                }));

            Assert.Equal(new[] { "ring.MP3" }, sounds);
            Assert.Equal(Path.Combine(music, "ring.MP3"), contact.RingTone);
            // A width of 4 shows that the 4×4 picture saved above was loaded.
            Assert.Equal(4, contact.Picture.Width);
            form.Close();
        }
    }
}
