/*
 * Reads and adds postage for one USPS account through a new USPS API client. GetPostageBalance
 * fetches the account's credentials, keeps the returned control total in a field and returns the
 * available postage. SetPostageBalance sends an amount along with that control total, so it reads
 * the balance first if none has been read yet. The account's reseller setting picks both the
 * client and the response type that is read.
 */
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net
{
    /// <summary>
    /// Account information for USPS
    /// </summary>
    public class UspsAccountBalance : PostalAccount
    {
        private readonly UspsAccountEntity account;
        /// <summary>
        /// decimal.MinValue marks that no balance has been read yet; the control total from the
        /// first fetch replaces it.
        /// </summary>
        private decimal controlTotal;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsAccountBalance(UspsAccountEntity account)
        {
            this.account = account;
            controlTotal = decimal.MinValue;
        }

        /// <summary>
        /// USPS ShipmentTypeCode
        /// </summary>
        public ShipmentTypeCode GetShipmentTypeCode
        {
            get { return ShipmentTypeCode.Usps; }
        }

        /// <summary>
        /// Username for account
        /// </summary>
        public string GetUsername
        {
            get { return account.Username; }
        }

        /// <summary>
        /// Retrieve the account balance
        /// </summary>
        public decimal GetPostageBalance()
        {
            decimal balance = 0;
            UspsApiClient2 api = GetWebClient();

            // Reseller value 1 yields the v36 AccountInfo shape and any other value yields
            // AccountInfoV76; a cast to the wrong type throws InvalidCastException.
            if (account.UspsReseller != 1)
            {
                AccountInfoV76 info = (AccountInfoV76) api.GetCredentials(account);

                controlTotal = info.PostageBalance.ControlTotal;
                balance = info.PostageBalance.AvailablePostage;
            }
            else
            {
                WebServices.v36.AccountInfo info = (WebServices.v36.AccountInfo) api.GetCredentials(account);

                controlTotal = info.PostageBalance.ControlTotal;
                balance = info.PostageBalance.AvailablePostage;
            }

            return balance;
        }

        /// <summary>
        /// Record that funds were added to the account
        /// </summary>
        public void SetPostageBalance(decimal amount)
        {
            // Adding funds needs a control total from a balance read, so a first call fetches it
            // here. Later calls reuse the stored value rather than refreshing it.
            if (controlTotal == decimal.MinValue)
            {
                GetPostageBalance();
            }

            GetWebClient().SetPostageBalance(account, amount, controlTotal);
        }

        /// <summary>
        /// Get the web client based on current shipping settings
        /// </summary>
        private UspsApiClient2 GetWebClient()
        {
            // A new client is built on each call, with the stored reseller number cast directly to
            // UspsResellerType.
            return new UspsApiClient(ApplicationContainer.GetContainer(), (UspsResellerType) account.UspsReseller);
        }
    }
}
