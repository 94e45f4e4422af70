using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ContactManager;
using Microsoft.WindowsMobile.PocketOutlook;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ContactManager.Tests
{
    /// <summary>
    /// Acts as the user on the program: its store, its menus and keys, and the windows it opens.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs the action; meanwhile each window that comes to the front goes to the next step,
        /// which says whether it takes it. A window still open after a while is closed, so a test fails
        /// instead of hanging.
        /// </summary>
        public static void Run(Action action, params Func<Form, bool>[] steps)
        {
            List<Func<Form, bool>> waiting = new List<Func<Form, bool>>(steps);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            HashSet<Form> before = new HashSet<Form>(seen);
            DateTime deadline = DateTime.Now.AddSeconds(30);
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Visible);
                    if (top != null && !seen.Contains(top) && waiting.Count > 0 && waiting[0](top))
                    {
                        seen.Add(top);
                        waiting.RemoveAt(0);
                    }
                    else if (top != null && !before.Contains(top) && DateTime.Now > deadline)
                    {
                        top.Close();
                    }
                };
                timer.Start();
                action();
            }
            Assert.Empty(waiting);
        }

        /// <summary>
        /// A step for a window of type T: the act runs once the message that found it is handled.
        /// </summary>
        public static Func<Form, bool> On<T>(Action<T> act) where T : Form
        {
            return form =>
            {
                T window = form as T;
                if (window != null)
                {
                    form.BeginInvoke(act, window);
                }
                return window != null;
            };
        }

        /// <summary>
        /// A step for a message box: keeps its text, then presses the button.
        /// </summary>
        public static Func<Form, bool> Answer(List<string> messages, string button = "OK")
        {
            return form =>
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    messages.Add((string)text.GetValue(form));
                    form.BeginInvoke((Action)(() => form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick()));
                }
                return text != null;
            };
        }

        /// <summary>
        /// Clicks the menu item with the text, at any depth of the form's menu.
        /// </summary>
        public static void Click(Form form, string text)
        {
            Find(form.Menu.MenuItems, text).PerformClick();
        }

        private static MenuItem Find(Menu.MenuItemCollection items, string text)
        {
            return items.Cast<MenuItem>().Select(item => item.Text == text ? item : Find(item.MenuItems, text)).FirstOrDefault(item => item != null);
        }

        /// <summary>
        /// Presses a key on the control, handed on as the message loop does: dialog keys first.
        /// </summary>
        public static void Press(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x0100, (IntPtr)key, IntPtr.Zero);
            if (control.PreProcessControlMessage(ref message) != PreProcessControlState.MessageProcessed)
            {
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { message });
            }
        }

        /// <summary>
        /// Shows the main window.
        /// </summary>
        public static ContactsForm ShowMainWindow()
        {
            ContactsForm form = new ContactsForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Selects the contact's row in the main window.
        /// </summary>
        public static void Select(ContactsForm form, Contact contact)
        {
            form.ContactList.SetSelectedIndex(form.ContactList.GetItems().FindIndex(entry => entry.Contact == contact));
        }

        /// <summary>
        /// Stores a contact, as the phone has it.
        /// </summary>
        public static Contact AddContact(string firstName, string mobile, string company = "")
        {
            Contact contact = new OutlookSession().Contacts.Items.AddNew();
            contact.FirstName = firstName;
            contact.MobileTelephoneNumber = mobile;
            contact.CompanyName = company;
            contact.Update();
            return contact;
        }

        /// <summary>
        /// Gets the stored contacts.
        /// </summary>
        public static List<Contact> Stored()
        {
            return new OutlookSession().Contacts.Items.ToList();
        }
    }
}
