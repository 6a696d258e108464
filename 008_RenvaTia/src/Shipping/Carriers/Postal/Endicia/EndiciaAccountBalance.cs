using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Endicia postal account
    /// </summary>
    public class EndiciaAccountBalance : PostalAccount
    {
        /// <summary>
        /// Its reseller setting decides the shipment type.
        /// </summary>
        readonly EndiciaAccountEntity endiciaAccount;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaAccountBalance(EndiciaAccountEntity endiciaAccount)
        {
            this.endiciaAccount = endiciaAccount;
        }
        /// <summary>
        /// Endicia account shipment type
        /// </summary>
        public ShipmentTypeCode ShipmentType => endiciaAccount.EndiciaReseller != (int) EndiciaMode.None ? ShipmentTypeCode.Express1Endicia : ShipmentTypeCode.Endicia;

        /// <summary>
        /// Endicia account number
        /// </summary>
        public string AccountNumber => endiciaAccount.AccountNumber;

        /// <summary>
        /// Get the Endicia account balance
        /// </summary>
        public decimal GetPostageBalance()
        {
            EndiciaShippingService service = new EndiciaShippingService();
            // Each call asks the vendor for the full account status and keeps only the postage
            // balance, so nothing is cached.
            return service.GetAccountStatus(endiciaAccount).PostageBalance;
        }

        /// <summary>
        /// Purchase postage for the Endicia account
        /// </summary>
        public void SetPostageBalance(decimal balance)
        {
            EndiciaShippingService service = new EndiciaShippingService();
            // The argument goes straight through as the purchase amount, despite the method's
            // name; no current balance is read or subtracted first.
            service.PurchasePostage(endiciaAccount, balance);
        }
    }
}
