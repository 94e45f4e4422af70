// Stand-in for the phone's Pocket Outlook contact (Microsoft.WindowsMobile.PocketOutlook.Contact):
// its fields are empty until set, as the phone gives them; Update() puts it into the store.
using System;
using System.Drawing;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    /// <summary>
    /// A contact of the store.
    /// </summary>
    public class Contact
    {
        #region Names and numbers
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public string HomeTelephoneNumber { get; set; } = string.Empty;
        public string MobileTelephoneNumber { get; set; } = string.Empty;
        public string BusinessTelephoneNumber { get; set; } = string.Empty;
        public string CompanyTelephoneNumber { get; set; } = string.Empty;
        public string HomeFaxNumber { get; set; } = string.Empty;
        public string BusinessFaxNumber { get; set; } = string.Empty;
        public string Email1Address { get; set; } = string.Empty;
        public string Email2Address { get; set; } = string.Empty;
        public string Email3Address { get; set; } = string.Empty;
        public string IM1Address { get; set; } = string.Empty;
        public string IM2Address { get; set; } = string.Empty;
        public Uri WebPage { get; set; }
        #endregion

        #region Work
        public string CompanyName { get; set; } = string.Empty;
        public string JobTitle { get; set; } = string.Empty;
        public string Department { get; set; } = string.Empty;
        #endregion

        #region Addresses
        public string HomeAddressStreet { get; set; } = string.Empty;
        public string HomeAddressCity { get; set; } = string.Empty;
        public string HomeAddressState { get; set; } = string.Empty;
        public string HomeAddressPostalCode { get; set; } = string.Empty;
        public string HomeAddressCountry { get; set; } = string.Empty;
        public string BusinessAddressStreet { get; set; } = string.Empty;
        public string BusinessAddressCity { get; set; } = string.Empty;
        public string BusinessAddressState { get; set; } = string.Empty;
        public string BusinessAddressPostalCode { get; set; } = string.Empty;
        public string BusinessAddressCountry { get; set; } = string.Empty;
        #endregion

        #region Dates, picture and ringtone
        public DateTime Birthday { get; set; }
        public DateTime Anniversary { get; set; }
        public string RingTone { get; set; } = string.Empty;

        /// <summary>
        /// Gets the contact's picture.
        /// </summary>
        public Bitmap Picture { get; private set; }

        /// <summary>
        /// Sets the contact's picture from a file.
        /// </summary>
        /// <param name="path">The picture file.</param>
        public void SetPicture(string path)
        {
            using (Bitmap file = new Bitmap(path))
            {
                Picture = new Bitmap(file);
            }
        }
        #endregion

        /// <summary>
        /// Stores the contact.
        /// </summary>
        public void Update()
        {
            // The store in this stub is one in-memory list for the process, so a stored contact
            // lasts only until the process ends, unlike the phone's Pocket Outlook database.
            // Updating a contact that is already stored adds nothing more.
            lock (ContactCollection.Store)
            {
                if (!ContactCollection.Store.Contains(this))
                {
                    ContactCollection.Store.Add(this);
                }
            }
        }
    }
}
