using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Collections;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Utility;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping.Settings;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Utility methods for working with Endicia accounts
    /// </summary>
    public static class EndiciaAccountLoader
    {
        // Cached list of EndiciaAccountEntity's
        static RenvaTia.Data.Utility.EntityCache<EndiciaAccountEntity> endiciaAccounts;

        // Cached read-only copies of the accounts
        static IEnumerable<IEndiciaAccountEntity> cachedAccounts;

        // Signal a need to re-cache
        static bool acctReCacheNeeded = false;

        /// <summary>
        /// First time startup of the application
        /// </summary>
        public static void Initialize()
        {
            endiciaAccounts = new RenvaTia.Data.Utility.EntityCache<EndiciaAccountEntity>();
            EnsureAccountCacheLoaded();
        }

        /// <summary>
        /// Reset a cache after an update
        /// </summary>
        public static void Invalidate()
        {
            lock (endiciaAccounts)
            {
                // Signal that a recache is needed
                acctReCacheNeeded = true;
            }
        }


        /// <summary>
        /// Ensure the account cache is loaded
        /// </summary>
        private static void EnsureAccountCacheLoaded()
        {
            lock (endiciaAccounts)
            {
                if (endiciaAccounts.IsDirty)
                {
                    endiciaAccounts.EntityCollection.Sort(10, ListSortDirection.Ascending);
                }

                // Updates the cache
                cachedAccounts = endiciaAccounts.EntityCollection.Select(x => x.AsReadOnly()).NullToEmpty();
                acctReCacheNeeded = false;
            }
        }

        /// <summary>
        /// Gets copies of the Endicia accounts, filtered by reseller type and by whether accounts
        /// without an account number are included.
        /// </summary>
        public static List<EndiciaAccountEntity> FilterAccounts(EndiciaMode reseller, bool all)
        {
            lock (endiciaAccounts)
            {
                // Updates the cache if something has changed
                if (acctReCacheNeeded)
                {
                    EnsureAccountCacheLoaded();
                }

                return EntityCollectionHelper.CloneList(endiciaAccounts.EntityCollection
                    .Where(a => (all || a.AccountNumber != null) && a.EndiciaReseller == (int) reseller));
            }
        }

        /// <summary>
        /// Read-only accounts filtered by reseller type.  Returned accounts should be treated as immutable.
        /// </summary>
        public static IEnumerable<IEndiciaAccountEntity> FilterReadOnlyAccounts(EndiciaMode reseller, bool all)
        {
            lock (endiciaAccounts)
            {
                if (acctReCacheNeeded)
                {
                    EnsureAccountCacheLoaded();
                }

                return cachedAccounts.Where(x => (all || x.AccountNumber != null) && x.EndiciaReseller == (int)reseller);
            }
        }

        /// <summary>
        /// Gets the Endicia accounts of the given reseller type.
        /// </summary>
        public static List<EndiciaAccountEntity> GetAccounts(EndiciaMode reseller)
        {
            return FilterAccounts(reseller, false);
        }

        /// <summary>
        /// Gets the standard Endicia accounts.
        /// </summary>
        public static List<EndiciaAccountEntity> StandardAccounts
        {
            get
            {
                return FilterAccounts(EndiciaMode.Standard2, false);
            }
        }

        /// <summary>
        /// Gets the standard Endicia accounts as read-only.
        /// </summary>
        public static IEnumerable<IEndiciaAccountEntity> StandardReadOnlyAccounts
        {
            get
            {
                return FilterReadOnlyAccounts(EndiciaMode.Standard2, false);
            }
        }

        /// <summary>
        /// Gets the reseller accounts.
        /// </summary>
        public static List<EndiciaAccountEntity> ResellerAccounts
        {
            get
            {
                return FilterAccounts(EndiciaMode.Express12, false);
            }
        }

        /// <summary>
        /// Gets the reseller accounts as read-only.
        /// </summary>
        public static IEnumerable<IEndiciaAccountEntity> ResellerReadOnlyAccounts
        {
            get
            {
                return FilterReadOnlyAccounts(EndiciaMode.Express12, false);
            }
        }

        /// <summary>
        /// Gets the account with the given ID
        /// </summary>
        public static EndiciaAccountEntity FindAccount(long accountID)
        {
            EndiciaAccountEntity account = StandardAccounts.Where(a => a.EndiciaAccountID == accountID).FirstOrDefault();
            if (account == null)
            {
                account = ResellerAccounts.Where(a => a.EndiciaAccountID == accountID).FirstOrDefault();
            }

            return account;
        }

        /// <summary>
        /// Gets the account with the given ID
        /// </summary>
        public static IEndiciaAccountEntity FindReadOnlyAccount(long accountID)
        {
            IEndiciaAccountEntity account = StandardReadOnlyAccounts.Where(x => x.EndiciaAccountID == accountID).FirstOrDefault();

            if (account == null)
            {
                account = ResellerAccounts.Where(account1 => account1.EndiciaAccountID == accountID).FirstOrDefault();
            }

            return account;
        }

        /// <summary>
        /// Save the given account
        /// </summary>
        public static void SaveAccount(EndiciaAccountEntity account)
        {
            bool isDirty = account.IsDirty;

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(account);
            }

            Invalidate();

            if (isDirty)
            {
                MessageBus2.GetMessageStream().Send(new AccountChangedMessage(null, account.ShipmentType));
            }
        }

        /// <summary>
        /// Delete the given Endicia account
        /// </summary>
        public static void DeleteAccount(EndiciaAccountEntity account)
        {
            ShipmentTypeCode shipmentType = account.ShipmentType;

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntity(account);
            }

            Invalidate();

            MessageBus2.GetMessageStream().Send(new AccountChangedMessage(null, shipmentType));
        }

        /// <summary>
        /// Gets a human-readable summary of the given account
        /// </summary>
        public static string GetDisplayName(EndiciaAccountEntity account)
        {
            string accountNumber = account.AccountNumber;

            if (account.EndiciaReseller == (int) EndiciaMode.Express12 && accountNumber.Length == 36)
            {
                accountNumber = "";
            }

            StringBuilder builder = new StringBuilder(accountNumber);

            if (!string.IsNullOrEmpty(account.Street1))
            {
                if (builder.Length > 0) builder.Append(" ");

                builder.Append(account.Street1);
            }

            if (!string.IsNullOrEmpty(account.PostalCode))
            {
                if (builder.Length > 0) builder.Append(" ");

                builder.Append(account.PostalCode);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Show the account setup dialog
        /// </summary>
        public static bool ShowSetupDialog(IWin32Window owner, EndiciaMode reseller)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                return scope.Resolve<CarrierSetupDialogFactory>()
                    .CreateSettingsForm(reseller == EndiciaMode.Express12 ? ShipmentTypeCode.Express1Endicia : ShipmentTypeCode.Endicia,
                        OpenedFromSource.Manager)
                    .ShowDialog(owner) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Gets a user-friendly shipment type description
        /// </summary>
        public static string GetTypeLabel(EndiciaMode reseller)
        {
            if (reseller == EndiciaMode.Express12)
            {
                return EnumDescriptions.GetDescription(reseller);
            }
            else
            {
                return "Endicia";
            }
        }
    }
}
