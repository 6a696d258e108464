using System.Windows.Forms;
using System.Security.Cryptography;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Simple class for representing service types in a drop down
    /// </summary>
    public class PostalServiceOption
    {
        PostalServiceType serviceType;
        string displayName;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalServiceOption(PostalServiceType serviceType, string displayName)
        {
            SetServiceType(serviceType);
            DisplayName = displayName;
        }

        /// <summary>
        /// The postal service type
        /// </summary>
        public PostalServiceType GetServiceType()
        {
            return serviceType;
        }

        /// <summary>
        /// Set the postal service type
        /// </summary>
        private void SetServiceType(PostalServiceType value)
        {
            serviceType = value;
        }

        /// <summary>
        /// The friendly display name of the service
        /// </summary>
        public string DisplayName
        {
            get { return displayName; }
            private set { displayName = value; }
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
