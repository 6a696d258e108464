using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Utility;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// The USPS accounts of every reseller (USPS itself and Express1), read from the database when first asked for
    /// and kept until a change is signalled
    /// </summary>
    public static partial class UspsAccountRepository
    {
        // The accounts as last read, by description
        static readonly CachedEntityList<UspsAccountEntity> accounts = new CachedEntityList<UspsAccountEntity>(order: all => all.OrderBy(a => a.Description));

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded() => accounts.Invalidate();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void MarkCacheStale() => CheckForChangesNeeded();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void InitializeCache() => CheckForChangesNeeded();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void RefreshAll() => CheckForChangesNeeded();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void ResetAll() => CheckForChangesNeeded();

        /// <summary>
        /// Every account, of every reseller
        /// </summary>
        public static List<UspsAccountEntity> GetAllAccounts() => accounts.GetAll();

        /// <summary>
        /// Every account, of every reseller
        /// </summary>
        public static List<UspsAccountEntity> UspsAccounts => GetAllAccounts();

        /// <summary>
        /// Every account, of every reseller, read only
        /// </summary>
        public static IEnumerable<IUspsAccountEntity> GetAllAccountInterfaces() => GetAllAccounts().Select(a => a.AsReadOnly()).ToList();

        /// <summary>
        /// Every account, of every reseller, read only
        /// </summary>
        public static IEnumerable<IUspsAccountEntity> UspsAccountsReadOnly => GetAllAccountInterfaces();

        /// <summary>
        /// The accounts of the given reseller
        /// </summary>
        public static List<UspsAccountEntity> GetAccountsByReseller(UspsResellerType resellerType) =>
            GetAllAccounts().Where(a => a.UspsReseller == (int) resellerType).ToList();

        /// <summary>
        /// The accounts of the given reseller
        /// </summary>
        public static List<UspsAccountEntity> GetAccounts(UspsResellerType resellerType) => GetAccountsByReseller(resellerType);

        /// <summary>
        /// The accounts held with USPS directly (no reseller)
        /// </summary>
        public static List<UspsAccountEntity> DirectAccounts() => GetAccountsByReseller(UspsResellerType.None);

        /// <summary>
        /// The accounts held with USPS directly (no reseller), read only
        /// </summary>
        public static IEnumerable<IUspsAccountEntity> DirectReadOnlyAccounts() => DirectAccounts().Select(a => a.AsReadOnly()).ToList();

        /// <summary>
        /// The accounts held through Express1
        /// </summary>
        public static List<UspsAccountEntity> Express1Accounts() => GetAccountsByReseller(UspsResellerType.Express1);

        /// <summary>
        /// The account with the given id, or null
        /// </summary>
        public static UspsAccountEntity GetAccountById(long accountId) => GetAllAccounts().FirstOrDefault(a => a.UspsAccountID == accountId);

        /// <summary>
        /// The account with the given id, read only, or null
        /// </summary>
        public static IUspsAccountEntity GetReadOnlyAccountById(long accountId) => GetAccountById(accountId)?.AsReadOnly();

        /// <summary>
        /// The first account still pending its initial setup, or null
        /// </summary>
        public static UspsAccountEntity GetFirstInitialAccount() => GetAllAccounts().FirstOrDefault(a => a.PendingInitialAccount != 0);

        /// <summary>
        /// Save the account and read the accounts again
        /// </summary>
        public static void SaveAccount(UspsAccountEntity account) => accounts.Save(account);

        /// <summary>
        /// Delete the account and read the accounts again
        /// </summary>
        public static void DeleteAccount(UspsAccountEntity account) => accounts.Delete(account);

        /// <summary>
        /// The name shown for the reseller's accounts: that of its shipment type
        /// </summary>
        public static string GetResellerLabel(UspsResellerType resellerType) =>
            EnumDescriptions.GetDescription(resellerType == UspsResellerType.Express1 ? ShipmentTypeCode.Express1Usps : ShipmentTypeCode.Usps);

        /// <summary>
        /// The account's street, city, state and postal code, joined by commas (empty parts left out)
        /// </summary>
        public static string GetAccountAddressSummary(IUspsAccountEntity account) =>
            string.Join(", ", new[] { account.Street1, account.City, account.StateProvCode, account.PostalCode }.Where(s => !string.IsNullOrWhiteSpace(s)));
    }
}
