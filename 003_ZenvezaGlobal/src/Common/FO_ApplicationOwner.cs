using System;
using System.Collections.Generic;
using Zenveza.Global.Business;
using Zenveza.Global.Data;

namespace Zenveza.Global.Common
{
    /// <summary>
    /// Represents the owner of an application.
    /// </summary>
    [Serializable()]
    public class FO_ApplicationOwner : ObjectModelBase
    {
        #region "Enumerations"

        /// <summary>
        /// Represents the type of contact detail.
        /// </summary>
        public enum DetailType
        {
            /// <summary>
            /// Values are set explicitly, so reordering the members does not change their numbers.
            /// </summary>
            Telephone = 0,
            Fax = 1,
            Email = 2,
        }

        #endregion

        #region "Fields"

        private string _name;
        private string _address1;
        private string _address2;
        private string _taxID;
        private string _postalCode;
        private string _city;
        private string _state;
        private string _country;
        /// <summary>
        /// Created once and never replaced, so Telephones, Faxes and Emails are never null; callers
        /// change contacts by editing these lists.
        /// </summary>
        private readonly List<string> _telephones = new List<string>();
        private readonly List<string> _faxes = new List<string>();
        private readonly List<string> _emails = new List<string>();

        #endregion



        /// <summary>
        /// All string details stay null until set; the contact lists start empty.
        /// </summary>
        public FO_ApplicationOwner() { }



        #region "Public Properties"

        /// <summary>
        /// Gets or sets the name of the owner.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets a part of the address of the owner.
        /// </summary>
        public string Address1
        {
            get { return _address1; }
            set { _address1 = value; }
        }

        /// <summary>
        /// Gets or sets a part of the address of the owner.
        /// </summary>
        public string Address2
        {
            get { return _address2; }
            set { _address2 = value; }
        }

        /// <summary>
        /// Gets or sets the Tax ID of the owner.
        /// </summary>
        public string TaxId
        {
            get { return _taxID; }
            set { _taxID = value; }
        }

        /// <summary>
        /// Gets or sets the postal code of the owner.
        /// </summary>
        public string PostalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }

        /// <summary>
        /// Gets or sets the city of the owner.
        /// </summary>
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        /// <summary>
        /// Gets or sets the state of the owner.
        /// </summary>
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Gets or sets the country of the owner.
        /// </summary>
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        /// <summary>
        /// Gets the main email address of the owner.
        /// </summary>
        public string MainEmail
        {
            // The first address in Emails counts as main, so list order decides it; an empty list
            // gives an empty string, never null.
            get { return Emails.Count > 0 ? Emails[0] : ""; }
        }

        /// <summary>
        /// Gets the main phone number of the owner.
        /// </summary>
        public string MainPhone
        {
            // Same rule as MainEmail: Telephones[0], or an empty string when there is none.
            get { return Telephones.Count > 0 ? Telephones[0] : ""; }
        }

        /// <summary>
        /// Gets the main fax number of the owner.
        /// </summary>
        public string MainFax
        {
            get { return Faxes.Count > 0 ? Faxes[0] : ""; }
        }

        /// <summary>
        /// Returns all phone numbers of the owner.
        /// </summary>
        public List<string> Telephones
        {
            // Returns the live list, not a copy; adding or reordering numbers here changes the
            // owner and its MainPhone.
            get { return _telephones; }
        }

        /// <summary>
        /// Returns all fax numbers of the owner.
        /// </summary>
        public List<string> Faxes
        {
            // As with Telephones, edits made through this list change MainFax.
            get { return _faxes; }
        }

        /// <summary>
        /// Returns all email addresses of the owner.
        /// </summary>
        public List<string> Emails
        {
            get { return _emails; }
        }

        #endregion
    }
}
