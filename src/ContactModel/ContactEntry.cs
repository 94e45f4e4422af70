using System.Text;
using Microsoft.WindowsMobile.PocketOutlook;

namespace ContactModel
{
    /// <summary>
    /// A row of the contact list: a contact and the text shown for it.
    /// </summary>
    public class ContactEntry
    {
        #region VARIABLES
        private Contact contact;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactEntry"/> class.
        /// </summary>
        /// <param name="contact">The contact.</param>
        public ContactEntry(Contact contact)
        {
            this.contact = contact;
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Gets the contact.
        /// </summary>
        public Contact Contact
        {
            get { return contact; }
        }

        /// <summary>
        /// Gets the text of the row: the contact's first and last name.
        /// </summary>
        public string Text
        {
            get { return (contact.FirstName + " " + contact.LastName).Trim(); }
        }
        #endregion

        /// <summary>
        /// Gets the contact as a vCard 2.1: its name, then the phone numbers and e-mail address that are set.
        /// </summary>
        /// <returns>The vCard text.</returns>
        public string ToVCard()
        {
            StringBuilder card = new StringBuilder("BEGIN:VCARD\r\nVERSION:2.1\r\n");
            card.Append("N:" + contact.LastName + ";" + contact.FirstName + "\r\n");
            card.Append("FN:" + Text + "\r\n");
            AppendField(card, "TEL;HOME;VOICE", contact.HomeTelephoneNumber);
            AppendField(card, "TEL;CELL;VOICE", contact.MobileTelephoneNumber);
            AppendField(card, "TEL;WORK;VOICE", contact.BusinessTelephoneNumber);
            AppendField(card, "EMAIL;INTERNET", contact.Email1Address);
            return card.Append("END:VCARD\r\n").ToString();
        }

        /// <summary>
        /// Appends a field to the vCard when its value is set.
        /// </summary>
        /// <param name="card">The vCard.</param>
        /// <param name="field">The field's name and parameters.</param>
        /// <param name="value">The value.</param>
        private static void AppendField(StringBuilder card, string field, string value)
        {
            if (value.Length > 0)
            {
                card.Append(field + ":" + value + "\r\n");
            }
        }
    }
}
