using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Utility;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// The Asendia accounts of the database, read once and kept until a change is signalled
    /// </summary>
    public static class AccountManager
    {
        static readonly CachedEntityList<AsendiaAccountEntity> accounts = new CachedEntityList<AsendiaAccountEntity>(order: all => all.OrderBy(a => a.Description));

        /// <summary>
        /// Every Asendia account
        /// </summary>
        public static IEnumerable<AsendiaAccountEntity> Accounts => accounts.GetAll();

        /// <summary>
        /// The accounts linked to a DalvaVel carrier, read-only
        /// </summary>
        public static IEnumerable<IAsendiaAccountEntity> NonLegacyAccounts =>
            accounts.GetAll().Where(a => !string.IsNullOrEmpty(a.DalvaVelCarrierId)).Select(a => a.AsReadOnly()).ToList();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void ReloadAccountsBase() => accounts.Invalidate();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void ReloadAccountDataBase() => accounts.Invalidate();

        /// <summary>
        /// The account of the given ID
        /// </summary>
        public static AsendiaAccountEntity GetAccount(long accountID) => accounts.GetAll().FirstOrDefault(a => a.AsendiaAccountID == accountID);

        /// <summary>
        /// The account of the given ID, read-only
        /// </summary>
        public static IAsendiaAccountEntity GetAccountReadOnly(long accountID) => GetAccount(accountID)?.AsReadOnly();

        /// <summary>
        /// Save the account and read the accounts again
        /// </summary>
        public static void SaveAccount(AsendiaAccountEntity account) => accounts.Save(account);

        /// <summary>
        /// Delete the account and read the accounts again
        /// </summary>
        public static void DeleteAccount(AsendiaAccountEntity account) => accounts.Delete(account);
    }
}
