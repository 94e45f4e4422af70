// Stand-in for the phone's Pocket Outlook store (Microsoft.WindowsMobile.PocketOutlook): one
// contacts store a process, kept in memory, shared by every session and by PocketOutlook.Folder.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    /// <summary>
    /// A session with the contacts store.
    /// </summary>
    public class OutlookSession : IDisposable
    {
        private ContactFolder contacts = new ContactFolder();

        /// <summary>
        /// Gets the contacts folder.
        /// </summary>
        public ContactFolder Contacts
        {
            get { return contacts; }
        }

        /// <summary>
        /// Ends the session; the store keeps its contacts.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The contacts folder of the store.
    /// </summary>
    public class ContactFolder
    {
        private ContactCollection items = new ContactCollection();

        /// <summary>
        /// Gets the contacts of the folder.
        /// </summary>
        public ContactCollection Items
        {
            get { return items; }
        }
    }

    /// <summary>
    /// The stored contacts.
    /// </summary>
    public class ContactCollection : IEnumerable<Contact>
    {
        /// <summary>
        /// The store: every contact that has been updated, in the order they were first stored.
        /// </summary>
        internal static readonly List<Contact> Store = new List<Contact>();

        /// <summary>
        /// Creates a new contact; <see cref="Contact.Update"/> stores it.
        /// </summary>
        /// <returns>The new contact.</returns>
        public Contact AddNew()
        {
            return new Contact();
        }

        /// <summary>
        /// Gets a copy of the stored contacts.
        /// </summary>
        /// <returns>The contacts.</returns>
        internal static List<Contact> Snapshot()
        {
            lock (Store)
            {
                return new List<Contact>(Store);
            }
        }

        /// <summary>
        /// Enumerates the stored contacts.
        /// </summary>
        /// <returns>The enumerator.</returns>
        public IEnumerator<Contact> GetEnumerator()
        {
            return Snapshot().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
