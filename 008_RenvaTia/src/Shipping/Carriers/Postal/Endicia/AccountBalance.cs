using RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Holds the balance information of an account status response
    /// </summary>
    public class AccountBalance
    {
        readonly decimal descBalance;
        readonly decimal cidBalance;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountBalance(AccountStatusResponse response)
        {
            descBalance = response.CertifiedIntermediary.PostageBalance;
            cidBalance = response.CertifiedIntermediary.AscendingBalance;
        }

        /// <summary>
        /// The postage balance at the time of the call
        /// </summary>
        public decimal PostageBalance => descBalance;

        /// <summary>
        /// The ascending balance at the time of the call
        /// </summary>
        public decimal AscendingBalance => cidBalance;
    }
}
