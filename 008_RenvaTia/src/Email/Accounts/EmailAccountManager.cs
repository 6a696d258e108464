using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// The email accounts of the database, read once and kept until a change is signalled
    /// </summary>
    public static class EmailAccountManager
    {
        static readonly object syncLock = new object();

        // The accounts as last read; null until read, or after a change was signalled
        static List<EmailAccountEntity> accounts;

        /// <summary>
        /// The accounts changed: read them again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            lock (syncLock)
            {
                accounts = null;
            }
        }

        /// <summary>
        /// Every email account, by name
        /// </summary>
        public static List<EmailAccountEntity> EmailAccounts
        {
            get
            {
                lock (syncLock)
                {
                    if (accounts == null)
                    {
                        EntityCollection<EmailAccountEntity> loaded = new EntityCollection<EmailAccountEntity>();

                        using (DataConnection2 adapter = new DataConnection2())
                        {
                            adapter.FetchEntityCollection(loaded, null, 0, new SortExpression(EmailAccountFields.AccountName | SortOperator.Ascending));
                        }

                        accounts = loaded.ToList();
                    }

                    return accounts.ToList();
                }
            }
        }

        /// <summary>
        /// The account of the given id, or null if there is none
        /// </summary>
        public static EmailAccountEntity GetEmailAccount(long emailAccountID) => EmailAccounts.FirstOrDefault(a => a.EmailAccountID == emailAccountID);

        /// <summary>
        /// The default account of the given store, or null if it has none
        /// </summary>
        public static EmailAccountEntity GetDefaultEmailAccount(long storeID)
        {
            StoreEntity store = StoreLookup.GetStore(storeID);

            return store == null ? null : GetEmailAccount(store.DefaultEmailAccountID);
        }

        /// <summary>
        /// Make the account the default of the given store
        /// </summary>
        public static void UpdateEmailAccount(long storeID, EmailAccountEntity emailAccount)
        {
            StoreEntity store = StoreLookup.GetStore(storeID);
            store.DefaultEmailAccountID = emailAccount.EmailAccountID;

            StoreLookup.SaveStore(store);
        }

        /// <summary>
        /// Do template store settings send through the account
        /// </summary>
        public static bool IsUsedByTemplates(long emailAccountID)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                return adapter.GetDbCount(new EntityCollection<TemplateStoreSettingsEntity>(), new RelationPredicateBucket(TemplateStoreSettingsFields.EmailAccountID == emailAccountID)) > 0;
            }
        }

        /// <summary>
        /// Has the account outbound email not yet sent
        /// </summary>
        public static bool HasUnsentEmail(long emailAccountID)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                return adapter.GetDbCount(new EntityCollection<EmailOutboundEntity>(),
                    new RelationPredicateBucket(EmailOutboundFields.SendStatus != (int) EmailOutboundStatus.Sent & EmailOutboundFields.AccountID == emailAccountID)) > 0;
            }
        }
    }
}
