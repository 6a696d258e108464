using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Selteza.Shared.Collections;
using RenvaTia.Messaging.Messages;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Core.Messaging;

namespace RenvaTia.Shipping.Carriers.OnTrac
{
    /// <summary>
    /// Manager for working with OnTrac accounts
    /// </summary>
    public static class OnTracAccountRepository
    {
        // Cache of accounts
        static RenvaTia.Data.Utility.EntityCache<OnTracAccountEntity> accounts;
        static IEnumerable<IOnTracAccountEntity> readOnlyAccounts;
        static bool cacheInvalidated;

        /// <summary>
        /// Configure the OnTrac helper for use
        /// </summary>
        public static void Initialize()
        {
            accounts = new RenvaTia.Data.Utility.EntityCache<OnTracAccountEntity>();
            LoadAccounts();
        }

        /// <summary>
        /// Get the list of OnTrac accounts.
        /// </summary>
        public static List<OnTracAccountEntity> GetAccounts()
        {
            lock (accounts)
            {
                if (cacheInvalidated)
                {
                    LoadAccounts();
                }

                return EntityCollectionHelper.CloneList<OnTracAccountEntity>(accounts.EntityCollection);
            }
        }

        /// <summary>
        /// Get the list of OnTrac accounts.
        /// </summary>
        public static IEnumerable<IOnTracAccountEntity> GetReadOnlyAccounts()
        {
            lock (accounts)
            {
                if (cacheInvalidated)
                {
                    LoadAccounts();
                }

                return readOnlyAccounts;
            }
        }

        /// <summary>
        /// Save the given account to the database
        /// </summary>
        public static void SaveAccount(OnTracAccountEntity account)
        {
            bool isModified = account.IsDirty;

            // Save to the database
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(account);
            }

            InvalidateCache();

            // Tell the system about it
            if (isModified)
            {
                MessageBus2.GetMessageStream().Send(new AccountChangedMessage(null, account.ShipmentType));
            }
        }

        /// <summary>
        /// Invalidate the stored cache
        /// </summary>
        public static void InvalidateCache()
        {
            lock (accounts)
            {
                cacheInvalidated = true;
            }
        }

        /// <summary>
        /// Load the cache with the accounts
        /// </summary>
        private static void LoadAccounts()
        {
            lock (accounts)
            {
                if (accounts.IsDirty)
                {
                    accounts.EntityCollection.Sort(0, ListSortDirection.Ascending);
                }

                // Create a read-only copy
                readOnlyAccounts = CollectionCopier.ToReadOnly(accounts.EntityCollection.Select(a => a.AsReadOnly()));

                cacheInvalidated = false;
            }
        }

        /// <summary>
        /// Get the specified account
        /// </summary>
        public static OnTracAccountEntity GetAccountById(long accountID)
        {
            return GetAccounts().FirstOrDefault(a => a.OnTracAccountID == accountID);
        }

        /// <summary>
        /// Get the specified account
        /// </summary>
        public static IOnTracAccountEntity GetReadOnlyAccountById(long accountID)
        {
            return GetReadOnlyAccounts().FirstOrDefault(a => a.OnTracAccountID == accountID);
        }

        /// <summary>
        /// Delete the given account.
        /// </summary>
        public static void DeleteAccount(OnTracAccountEntity account)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntity(account);
            }

            InvalidateCache();

            MessageBus2.GetMessageStream().Send(new AccountChangedMessage(null, ShipmentTypeCode.OnTrac));
        }

        /// <summary>
        /// Get the description to save given the specified OnTracAccount
        /// </summary>
        public static string GetAccountDisplayName(OnTracAccountEntity account)
        {
            return string.Format("Account ", account.AccountNumber);
        }
    }
}
