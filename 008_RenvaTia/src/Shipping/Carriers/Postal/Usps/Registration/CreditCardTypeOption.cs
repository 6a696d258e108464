using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Simple class for representing credit card types in a drop down
    /// </summary>
    public class CreditCardTypeOption
    {
        CreditCardType serviceType;
        string displayName;

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditCardTypeOption(CreditCardType serviceType, string displayName)
        {
            SetCreditCardType(serviceType);
            DisplayName = displayName;
        }

        /// <summary>
        /// The credit card type
        /// </summary>
        public CreditCardType GetCreditCardType()
        {
            return serviceType;
        }

        /// <summary>
        /// Set the credit card type
        /// </summary>
        private void SetCreditCardType(CreditCardType value)
        {
            serviceType = value;
        }

        /// <summary>
        /// The friendly display name of the credit card type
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
