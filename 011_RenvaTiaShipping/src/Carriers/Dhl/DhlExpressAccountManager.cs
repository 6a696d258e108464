using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Utility;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// The DHL Express accounts of the database, read once and kept until a change is signalled
    /// </summary>
    public static class DhlExpressAccountManager
    {
        static readonly CachedEntityList<DhlExpressAccountEntity> accounts = new CachedEntityList<DhlExpressAccountEntity>(order: all => all.OrderBy(a => a.Description));

        /// <summary>
        /// Every DHL Express account
        /// </summary>
        public static IEnumerable<DhlExpressAccountEntity> DhlExpressAccounts => accounts.GetAll();

        /// <summary>
        /// Every DHL Express account, read-only
        /// </summary>
        public static IEnumerable<IDhlExpressAccountEntity> DhlExpressAccountsReadOnly => accounts.GetAll().Select(a => a.AsReadOnly()).ToList();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void InitializeForCurrentSession() => CheckForChangesNeeded();

        /// <summary>
        /// The accounts changed: read them again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded() => accounts.Invalidate();

        /// <summary>
        /// The account of the given ID
        /// </summary>
        public static DhlExpressAccountEntity GetAccount(long accountID) => accounts.GetAll().FirstOrDefault(a => a.DhlExpressAccountID == accountID);

        /// <summary>
        /// The account of the given ID, read-only
        /// </summary>
        public static IDhlExpressAccountEntity GetAccountReadOnly(long accountID) => GetAccount(accountID)?.AsReadOnly();

        /// <summary>
        /// Save the account and read the accounts again
        /// </summary>
        public static void SaveAccount(DhlExpressAccountEntity account) => accounts.Save(account);

        /// <summary>
        /// Delete the account and read the accounts again
        /// </summary>
        public static void DeleteAccount(DhlExpressAccountEntity account) => accounts.Delete(account);
    }
}
