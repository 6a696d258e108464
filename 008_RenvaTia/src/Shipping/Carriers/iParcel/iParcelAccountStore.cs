using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Utility;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// The i-parcel accounts, read from the database when first asked for and kept until a change is signalled
    /// (file named apart from the class: IParcelAccountRepository.cs stands beside it, and names may not differ by case alone)
    /// </summary>
    public static class iParcelAccountRepository
    {
        // The accounts as last read, by description
        static readonly CachedEntityList<IParcelAccountEntity> accounts = new CachedEntityList<IParcelAccountEntity>(order: all => all.OrderBy(a => a.Description));

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded() => accounts.Invalidate();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void ReloadAccounts() => CheckForChangesNeeded();

        /// <summary>
        /// Read the accounts again when next asked for
        /// </summary>
        public static void Clear() => CheckForChangesNeeded();

        /// <summary>
        /// The accounts
        /// </summary>
        public static List<IParcelAccountEntity> GetActiveAccounts() => accounts.GetAll();

        /// <summary>
        /// The accounts, read only
        /// </summary>
        public static IEnumerable<IIParcelAccountEntity> GetActiveAccountsReadOnly() => GetActiveAccounts().Select(a => a.AsReadOnly()).ToList();

        /// <summary>
        /// The account with the given id, or null
        /// </summary>
        public static IParcelAccountEntity GetAccount(long accountID) => GetActiveAccounts().FirstOrDefault(a => a.IParcelAccountID == accountID);

        /// <summary>
        /// The account with the given id, read only, or null
        /// </summary>
        public static IIParcelAccountEntity GetAccountReadOnly(long accountID) => GetAccount(accountID)?.AsReadOnly();

        /// <summary>
        /// The name an account is shown under when it has no description: its user name
        /// </summary>
        public static string GetAccountDisplayName(IIParcelAccountEntity account) => account.Username;

        /// <summary>
        /// Save the account and read the accounts again
        /// </summary>
        public static void UpdateAccount(IParcelAccountEntity account) => accounts.Save(account);

        /// <summary>
        /// Delete the account and read the accounts again
        /// </summary>
        public static void ArchiveAccount(IParcelAccountEntity account) => accounts.Delete(account);
    }
}
