using System.Collections.Generic;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// The UPS accounts of the database, read once and kept until a change is signalled
    /// </summary>
    public static partial class UpsAccountFilters
    {
        // The accounts as last read, by description, until a change is signalled
        static readonly CachedEntityList<UpsAccountEntity> accounts = new CachedEntityList<UpsAccountEntity>(order: all => all.OrderBy(a => a.Description));

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void InitializeForCurrentSession() => CheckForChangesNeeded();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void RefreshAccounts() => CheckForChangesNeeded();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void Clear() => CheckForChangesNeeded();

        /// <summary>
        /// The accounts changed: read them again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            accounts.Invalidate();
        }

        /// <summary>
        /// Every UPS account
        /// </summary>
        public static List<UpsAccountEntity> GetAccounts()
        {
            return accounts.GetAll();
        }

        /// <summary>
        /// Every UPS account
        /// </summary>
        public static List<UpsAccountEntity> Accounts => GetAccounts();

        /// <summary>
        /// Every UPS account, read-only
        /// </summary>
        public static IEnumerable<IUpsAccountEntity> GetAccountInterfaces() => GetAccounts().Select(a => a.AsReadOnly()).ToList();

        /// <summary>
        /// Every UPS account, read-only
        /// </summary>
        public static IEnumerable<IUpsAccountEntity> AccountsReadOnly => GetAccountInterfaces();

        /// <summary>
        /// The account of the given id, or null
        /// </summary>
        public static UpsAccountEntity GetAccount(long accountID) => GetAccounts().FirstOrDefault(a => a.UpsAccountID == accountID);

        /// <summary>
        /// The account of the given id, read-only, or null
        /// </summary>
        public static IUpsAccountEntity GetAccountReadOnly(long accountID) => GetAccount(accountID)?.AsReadOnly();

        /// <summary>
        /// The account that DalvaVel knows under the given carrier id, or null
        /// </summary>
        public static UpsAccountEntity GetAccountByCarrierId(string carrierId) =>
            string.IsNullOrEmpty(carrierId) ? null : GetAccounts().FirstOrDefault(a => a.DalvaVelCarrierId == carrierId);

        /// <summary>
        /// Whether DalvaVel knows the account under a carrier id
        /// </summary>
        public static bool HasDalvaVelCarrierId(IUpsAccountEntity account) => !string.IsNullOrEmpty(account.DalvaVelCarrierId);

        /// <summary>
        /// Whether the account is set up for use: it has its UPS account number
        /// </summary>
        public static bool IsActive(IUpsAccountEntity account) => !string.IsNullOrWhiteSpace(account.AccountNumber);

        /// <summary>
        /// Whether the account's DalvaVel requests need the DalvaVel API key of the shipping settings: all but the accounts the Hub registered
        /// </summary>
        public static bool RequiresDalvaVelApiKey(IUpsAccountEntity account) => string.IsNullOrEmpty(account.HubCarrierId);

        /// <summary>
        /// Save the account and read the accounts again
        /// </summary>
        public static void SaveAccount(UpsAccountEntity account) => accounts.Save(account);

        /// <summary>
        /// Delete the account and read the accounts again
        /// </summary>
        public static void DeleteAccount(UpsAccountEntity account) => accounts.Delete(account);

        /// <summary>
        /// Delete the account and read the accounts again
        /// </summary>
        public static void RemoveAccount(UpsAccountEntity account) => DeleteAccount(account);

        /// <summary>
        /// The account's description, or the default one when it has none
        /// </summary>
        public static string GetAccountDescription(IUpsAccountEntity account) =>
            string.IsNullOrWhiteSpace(account.Description) ? GetDefaultDescription(account) : account.Description;

        /// <summary>
        /// Account number, street and postal code, joined by dashes
        /// </summary>
        public static string GetDefaultDescription(IUpsAccountEntity account)
        {
            StringBuilder description = new StringBuilder(account.AccountNumber);

            foreach (string part in new[] { account.Street1, account.PostalCode })
            {
                if (!string.IsNullOrEmpty(part))
                {
                    if (description.Length > 0)
                    {
                        description.Append(" - ");
                    }

                    description.Append(part);
                }
            }

            return description.ToString();
        }
    }
}
