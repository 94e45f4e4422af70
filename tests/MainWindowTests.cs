/*
 * These tests work on the main window: the contact list and its keys and painting, Copy SIM
 * Contacts, Exit and Register. The list is checked against the shared contact store. The SIM
 * phonebook is a file whose path is set in SIM_PHONEBOOK, one "name<TAB>number" entry to a line.
 * Register relies on the registration stub, which refuses every code.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RegistrationForms;
using Xunit;

namespace ContactManager.Tests
{
    /// <summary>
    /// The main window: the list, Copy SIM contacts and Register.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void ListShowsTheStoreAndTheKeysMoveAndScrollTheGradientSelection()
        {
            // Twelve added rows make the list longer than its visible area, so reaching the last
            // row needs scrolling.
            for (int i = 0; i < 12; i++)
            {
                Ui.AddContact("Row" + i, "555010" + i);
            }
            ContactsForm form = Ui.ShowMainWindow();
            var list = form.ContactList;
            Assert.Equal(Ui.Stored(), list.GetItems().Select(entry => entry.Contact));
            Assert.Equal(0, list.GetSelectedIndex());

            // Up on the first row leaves the selection at 0.
            Ui.Press(list, Keys.Up);
            Assert.Equal(0, list.GetSelectedIndex());
            int last = list.GetItems().Count - 1;
            // The loop presses Down last + 1 times, and the extra press leaves the selection on
            // the last row.
            for (int i = 0; i <= last; i++)
            {
                Ui.Press(list, Keys.Down);
            }
            Assert.Equal(last, list.GetSelectedIndex());

            // The last row is scrolled into view, at the bottom, painted with the gradient.
            int bottom = (list.ClientSize.Height / 20 - 1) * 20;
            // Rows are 20 px high, so bottom is the top of the last whole visible row. For a 250
            // px client area, 250 / 20 = 12 rows and bottom = 11 × 20 = 220. Pixels 221 and 236
            // lie in the selected row, where blue and green fall toward its foot. Pixel 210 lies
            // in the row above and shows the background.
            using (Bitmap shot = new Bitmap(list.Width, list.Height))
            {
                list.DrawToBitmap(shot, new Rectangle(0, 0, list.Width, list.Height));
                Color top = shot.GetPixel(120, bottom + 1), end = shot.GetPixel(120, bottom + 16);
                Assert.True(top.B > end.B && top.G > end.G, top + " to " + end);
                Assert.Equal(list.BackColor.ToArgb(), shot.GetPixel(120, bottom - 10).ToArgb());
            }
            Ui.Press(list, Keys.Up);
            Assert.Equal(last - 1, list.GetSelectedIndex());

            Ui.Click(form, "Exit");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CopySimAddsTheEntriesThePhoneLacksOnce()
        {
            Ui.AddContact("Sim Ann", "5552001");
            Ui.AddContact("Sim Ben", "5559999");
            string sim = Path.GetTempFileName();
            // Ann matches the phone on both name and number, so she is not copied again. Ben's
            // number differs, so he is added. The blank line is skipped, and the second click adds
            // nothing.
            File.WriteAllLines(sim, new[] { "Sim Ann\t5552001", "", "Sim Ben\t5552002", "Sim Cid\t5552003" });
            System.Environment.SetEnvironmentVariable("SIM_PHONEBOOK", sim);
            ContactsForm form = Ui.ShowMainWindow();

            Ui.Click(form, "Copy SIM Contacts");
            Ui.Click(form, "Copy SIM Contacts");

            var copied = Ui.Stored().Where(c => c.FirstName.StartsWith("Sim ")).Select(c => c.FirstName + " " + c.MobileTelephoneNumber);
            Assert.Equal(new[] { "Sim Ann 5552001", "Sim Ben 5559999", "Sim Ben 5552002", "Sim Cid 5552003" }, copied);
            Assert.Equal(Ui.Stored().Count, form.ContactList.GetItems().Count);
            form.Close();
        }

        [Fact]
        public void CopySimWithoutASimSaysSoAndAddsNothing()
        {
            // A path with no file behind it stands for a missing SIM.
            System.Environment.SetEnvironmentVariable("SIM_PHONEBOOK", "/no/such/sim");
            ContactsForm form = Ui.ShowMainWindow();
            int before = Ui.Stored().Count;
            var messages = new List<string>();

            Ui.Run(() => Ui.Click(form, "Copy SIM Contacts"), Ui.Answer(messages));

            Assert.Equal(new[] { "Unable to open the SIM card!" }, messages);
            Assert.Equal(before, Ui.Stored().Count);
            form.Close();
        }

        [Fact]
        public void RegisterRefusesTheCode()
        {
            ContactsForm form = Ui.ShowMainWindow();
            var messages = new List<string>();

            // The registration stub refuses every code, so a message follows and the main window
            // stays open.
            Ui.Run(() => Ui.Click(form, "Register"),
                Ui.On<RegistrationForm>(registration =>
                {
                    registration.CodeBox.Text = "12345";
                    registration.Menu.MenuItems[0].PerformClick();
                }),
                Ui.Answer(messages));

            Assert.Equal(new[] { "The registration code was not accepted." }, messages);
            Assert.True(form.Visible);
            form.Close();
        }
    }
}
