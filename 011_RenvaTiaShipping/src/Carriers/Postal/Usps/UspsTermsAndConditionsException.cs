namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// The USPS account of a shipment has not accepted the terms and conditions
    /// </summary>
    public class UspsTermsAndConditionsException : UspsException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsTermsAndConditionsException(string message, IUspsTermsAndConditions termsAndConditions) : base(message)
        {
            TermsAndConditions = termsAndConditions;
        }

        /// <summary>
        /// The terms and conditions service that refused the account
        /// </summary>
        public IUspsTermsAndConditions TermsAndConditions { get; }
    }
}
