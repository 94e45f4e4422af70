// Stand-in for the phone's Pocket Outlook item API (PocketOutlook): the contacts folder of the
// same in-memory store as Microsoft.WindowsMobile.PocketOutlook, with its item collections.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.WindowsMobile.PocketOutlook;

namespace PocketOutlook
{
    /// <summary>
    /// The contacts folder.
    /// </summary>
    public class Folder
    {
        /// <summary>
        /// Gets the contacts of the folder.
        /// </summary>
        public IPOutlookItemCollection Items
        {
            get { return new ItemCollection(ContactCollection.Snapshot()); }
        }
    }

    /// <summary>
    /// A collection of items of a folder.
    /// </summary>
    public interface IPOutlookItemCollection
    {
        /// <summary>
        /// Gets the number of items.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets an item.
        /// </summary>
        /// <param name="index">The 1-based index.</param>
        /// <returns>The item.</returns>
        object Item(int index);

        /// <summary>
        /// Gets the items that match a restriction such as <c>[Property] &lt;&gt; "value"</c>.
        /// </summary>
        /// <param name="restriction">The restriction: a property, = or &lt;&gt;, a quoted value.</param>
        /// <returns>The matching items.</returns>
        IPOutlookItemCollection Restrict(string restriction);
    }

    /// <summary>
    /// A contact item.
    /// </summary>
    public class ContactItem
    {
        private Contact contact;

        internal ContactItem(Contact contact)
        {
            this.contact = contact;
        }

        /// <summary>
        /// Gets the company name.
        /// </summary>
        public string CompanyName
        {
            get { return contact.CompanyName; }
        }
    }

    /// <summary>
    /// Contacts as an item collection.
    /// </summary>
    internal class ItemCollection : IPOutlookItemCollection
    {
        private static readonly Regex Restriction = new Regex("^\\s*\\[(\\w+)\\]\\s*(=|<>)\\s*\"(.*)\"\\s*$");
        private List<Contact> contacts;

        internal ItemCollection(List<Contact> contacts)
        {
            this.contacts = contacts;
        }

        public int Count
        {
            get { return contacts.Count; }
        }

        public object Item(int index)
        {
            return new ContactItem(contacts[index - 1]);
        }

        public IPOutlookItemCollection Restrict(string restriction)
        {
            Match match = Restriction.Match(restriction);
            if (!match.Success)
            {
                throw new ArgumentException("Not a restriction: " + restriction);
            }
            var property = typeof(Contact).GetProperty(match.Groups[1].Value);
            if (property == null)
            {
                throw new ArgumentException("No such property: " + match.Groups[1].Value);
            }
            bool equal = match.Groups[2].Value == "=";
            return new ItemCollection(contacts.FindAll(contact =>
                (Convert.ToString(property.GetValue(contact, null)) == match.Groups[3].Value) == equal));
        }
    }
}
