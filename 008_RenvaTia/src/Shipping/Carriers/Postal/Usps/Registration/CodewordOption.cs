using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Simple class for representing codeword types in a drop down
    /// </summary>
    public class CodewordOption
    {
        CodewordType serviceType;
        string displayName;

        /// <summary>
        /// Constructor
        /// </summary>
        public CodewordOption(CodewordType serviceType, string displayName)
        {
            SetCodewordType(serviceType);
            SetCodewordValue(displayName);
        }

        /// <summary>
        /// The codeword type
        /// </summary>
        public CodewordType GetCodewordType()
        {
            return serviceType;
        }

        /// <summary>
        /// Set the codeword type
        /// </summary>
        public void SetCodewordType(CodewordType value)
        {
            serviceType = value;
        }

        /// <summary>
        /// The friendly display text of the codeword
        /// </summary>
        public string GetCodewordValue()
        {
            return displayName;
        }

        /// <summary>
        /// Set the friendly display text of the codeword
        /// </summary>
        public void SetCodewordValue(string value)
        {
            displayName = value;
        }

        public override string ToString()
        {
            return GetCodewordValue();
        }
    }
}
