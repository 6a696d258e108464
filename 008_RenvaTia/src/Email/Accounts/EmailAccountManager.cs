using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Utility;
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
        // The accounts as last read, until a change is signalled
        static readonly CachedEntityList<EmailAccountEntity> accounts = new CachedEntityList<EmailAccountEntity>(() => new SortExpression(EmailAccountFields.AccountName | SortOperator.Ascending));

        /// <summary>
        /// The accounts changed: read them again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            accounts.Invalidate();
        }

        /// <summary>
        /// Every email account, by name
        /// </summary>
        public static List<EmailAccountEntity> EmailAccounts
        {
            get
            {
                return accounts.GetAll();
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
