using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Utility;
using RenvaTia.Messaging.Messages;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// Provides access to Account information related to DHL Express.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SelfAndServices, SingleInstance = true)]
    [ComponentOrder(typeof(IStartupComponent), 1)]
    public class DhlExpressAccountCache : IStartupComponent, IApplicationLifecycle
    {
        static RenvaTia.Data.Utility.EntityCache<DhlExpressAccountEntity> accounts;
        static IEnumerable<IDhlExpressAccountEntity> readOnlyAccounts;

        static bool isStale;

        /// <summary>
        /// Initialized the account cache
        /// </summary>
        public void Start()
        {
            InitializeCache();
        }

        /// <summary>
        /// Initialize the account cache
        /// </summary>
        public static void InitializeCache()
        {
            accounts = new RenvaTia.Data.Utility.EntityCache<DhlExpressAccountEntity>();
            LoadAccounts();
        }

        /// <summary>
        /// Get the list of account.  It is a copy and can be freely modified and no changes will be saved back to the database.
        /// In order to save modifications, the account(s) must be saved to the database.
        /// </summary>
        public static List<DhlExpressAccountEntity> GetAccounts()
        {
            lock (accounts)
            {
                if (isStale)
                {
                    LoadAccounts();
                }

                return EntityCollectionHelper.CloneList(accounts.EntityCollection);
            }
        }

        /// <summary>
        /// Gets a read-only list of DHL Express accounts.
        /// </summary>
        /// <returns>The list of read-only DHL Express accounts.</returns>
        public static IEnumerable<IDhlExpressAccountEntity> GetReadOnlyAccounts()
        {
            lock (accounts)
            {
                if (isStale)
                {
                    LoadAccounts();
                }

                return readOnlyAccounts;
            }
        }

        /// <summary>
        /// Saves the account to the database and marks the cache stale
        /// </summary>
        public static void SaveAccount(DhlExpressAccountEntity account)
        {
            bool isDirty = account.IsDirty;

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(account);
            }

            MarkCacheStale();

            if (isDirty)
            {
                MessageBus2.GetMessageStream().Send(new AccountChangedMessage(null, account.ShipmentType));
            }
        }

        /// <summary>
        /// Marks the cache stale
        /// </summary>
        void IApplicationLifecycle.Initialize() => MarkCacheStale();

        /// <summary>
        /// Marks the cache stale so it is reloaded on next access
        /// </summary>
        public static void MarkCacheStale()
        {
            lock (accounts)
            {
                isStale = true;
            }
        }

        /// <summary>
        /// Load the list of accounts from the cache
        /// </summary>
        static void LoadAccounts()
        {
            lock (accounts)
            {
                if (accounts.IsDirty)
                {
                    accounts.EntityCollection.Sort((int) DhlExpressAccountFieldIndex.DhlExpressAccountID, ListSortDirection.Ascending);
                }

                readOnlyAccounts = accounts.EntityCollection
                    .Select(account => account.AsReadOnly())
                    .ToReadOnlyList();

                isStale = false;
            }
        }

        /// <summary>
        /// Find a specific account with the given Id
        /// </summary>
        public static DhlExpressAccountEntity GetAccountById(long accountId) =>
            GetAccounts().FirstOrDefault(a => a.DhlExpressAccountID == accountId);

        /// <summary>
        /// Gets a read-only DHL Express account with the given Id
        /// </summary>
        public static IDhlExpressAccountEntity GetReadOnlyAccountById(long accountId) =>
            GetReadOnlyAccounts().FirstOrDefault(a => a.DhlExpressAccountID == accountId);

        /// <summary>
        /// Delete an account from the database and mark the cache stale
        /// </summary>
        public static void DeleteAccount(DhlExpressAccountEntity account)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntity(account);
            }

            MarkCacheStale();
            MessageBus2.GetMessageStream().Send(new AccountChangedMessage(null, ShipmentTypeCode.DhlExpress));
        }

        /// <summary>
        /// Check whether the account has a DalvaVel carrier or a USPS account.
        /// </summary>
        internal static bool IsUsable(DhlExpressAccountEntity account) =>
            account.DalvaVelCarrierId != null || account.UspsAccountId != null;
    }
}
