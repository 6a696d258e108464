using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Selteza.Shared.Collections;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Utility;
using RenvaTia.Messaging.Messages;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Manager for FedEx accounts in RenvaTia
    /// </summary>
    public static class FedExAccountCache
    {
        // the cache stands from the start and loads on first read: the carrier services after logon read the accounts
        // before anything calls Initialize
        static RenvaTia.Data.Utility.EntityCache<FedExAccountEntity> accountCache = new RenvaTia.Data.Utility.EntityCache<FedExAccountEntity>();
        static bool shouldReloadAccountCache = true;
        static IEnumerable<IFedExAccountEntity> accounts;

        /// <summary>
        /// Called when initializing the shipping system
        /// </summary>
        public static void Initialize()
        {
            accountCache = new RenvaTia.Data.Utility.EntityCache<FedExAccountEntity>();
            EnsureCacheIsLoaded();
        }

        /// <summary>
        /// Clear the account cache
        /// </summary>
        public static void InvalidateCache()
        {
            lock (accountCache)
            {
                shouldReloadAccountCache = true;
            }
        }

        /// <summary>
        /// Populates the local collection
        /// </summary>
        private static void EnsureCacheIsLoaded()
        {
            lock (accountCache)
            {
                if (accountCache.IsDirty || accountCache.EntityCollection != null)
                {
                    accountCache.EntityCollection.Sort((int) FedExAccountFieldIndex.Description, ListSortDirection.Ascending);
                }

                accounts = accountCache.EntityCollection.Select(a => a.AsReadOnly()).ToReadOnlyList();

                shouldReloadAccountCache = false;
            }
        }

        /// <summary>
        /// Returns all known accounts from the local cache
        /// </summary>
        public static List<FedExAccountEntity> GetAccounts()
        {
            lock (accountCache)
            {
                if (shouldReloadAccountCache)
                {
                    EnsureCacheIsLoaded();
                }

                return accountCache.EntityCollection.ToList();
            }
        }

        /// <summary>
        /// Read only accounts.
        /// </summary>
        public static IEnumerable<IFedExAccountEntity> GetReadOnlyAccounts()
        {
            lock (accountCache)
            {
                if (shouldReloadAccountCache)
                {
                    EnsureCacheIsLoaded();
                }

                return accounts;
            }
        }

        /// <summary>
        /// Finds the FedEx account with the given ID.
        /// </summary>
        public static FedExAccountEntity GetAccountById(long accountID)
        {
            return GetAccounts().FirstOrDefault(a => a.FedExAccountID == accountID);
        }

        /// <summary>
        /// Finds account by Id
        /// </summary>
        internal static IFedExAccountEntity GetReadOnlyAccountById(long accountID)
        {
            return GetReadOnlyAccounts().FirstOrDefault(a => a.FedExAccountID == accountID);
        }

        /// <summary>
        /// Save the specified account to the database
        /// </summary>
        public static void SaveAccount(FedExAccountEntity account)
        {
            var accountIsDirty = account.IsDirty;
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(account);
            }

            InvalidateCache();

            if (accountIsDirty)
            {
                MessageBus2.GetMessageStream().Send(new AccountChangedMessage(null, account.ShipmentType));
            }
        }

        /// <summary>
        /// Deletes the specified account
        /// </summary>
        public static void DeleteAccount(FedExAccountEntity account)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntity(account);
            }
            InvalidateCache();

            MessageBus2.GetMessageStream().Send(new AccountChangedMessage(null, ShipmentTypeCode.FedEx));
        }

        /// <summary>
        /// Gets the account description
        /// </summary>
        public static string BuildAccountSummary(FedExAccountEntity account)
        {
            StringBuilder description = new StringBuilder(account.AccountNumber);

            if (account.Street1.Length > 0)
            {
                if (description.Length > 0)
                {
                    description.Append(" - ");
                }

                description.Append(account.Street1);
            }

            if (account.PostalCode.Length > 0)
            {
                if (description.Length > 0)
                {
                    description.Append(" - ");
                }

                description.Append(account.PostalCode);
            }

            return description.ToString();
        }

        /// <summary>
        /// Gets the FedEx account with the given DalvaVel Carrier ID.
        /// </summary>
        public static FedExAccountEntity GetAccountByCarrierId(string accountID)
        {
            return GetAccounts().FirstOrDefault(a => a.DalvaVelCarrierID == accountID);
        }
    }
}
