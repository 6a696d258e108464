using System;
using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Email.Accounts;
using RenvaTia.FileTransfer;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile.Formats.Csv;
using RenvaTia.Stores.Platforms.GenericFile.Formats.Excel;
using RenvaTia.Stores.Platforms.GenericFile.Formats.Xml;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Stores.Platforms.GenericFile.WizardPages;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.GenericFile
{
    /// <summary>
    /// Store type that provides generic import of orders via files
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.GenericFile)]
    [ComponentRegistration(ComponentLifetime.Transient)]
    public class GenericFileStoreType : StoreRateResolver
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GenericFileStoreType(StoreEntity store)
            : base(store)
        {

        }

        /// <summary>
        /// Gets the code that identifies this store type
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.GenericFile;

        /// <summary>
        /// Get a short description of the given store instance.  For EBay and Amazon this is
        /// the user name.  For stores that just have one store per database, this is the store name.
        /// </summary>
        protected override string AccountName => GetAccountDescription();

        /// <summary>
        /// The store's account: where its files come from
        /// </summary>
        private string GetAccountDescription()
        {
            GenericFileStoreEntity store = (GenericFileStoreEntity) Store;

            switch ((FileSource2) store.FileSource)
            {
                case FileSource2.Local:
                    return $"{ShortenFilePath(store.DiskFolder)} ({DatabaseMaintenance.GetSystemData().DatabaseID})";

                case FileSource2.Ftp2:
                    return $"{FtpAccountRepository.GetAccountById(store.FtpAccountID.Value).Host}{store.FtpFolder}";

                case FileSource2.Sftp:
                    return EmailAccountManager.GetEmailAccount(store.EmailAccountID.Value).EmailAddress;

                case FileSource2.Http:
                    return store.WarehouseStoreID.Value.ToString("D");

                default:
                    throw new InvalidOperationException($"Unhandled file source {store.FileSource}");
            }
        }

        /// <summary>
        /// Shorten the the file path just to what's needed to be descriptive
        /// </summary>
        private static string ShortenFilePath(string path)
        {
            int index = (path.Length - 111 > 0) ? path.Length - 111 : 0;

            return path.Substring(index);
        }

        /// <summary>
        /// Create the entity that holds the store's data.
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            GenericFileStoreEntity store = new GenericFileStoreEntity();

            InitializeStoreDefaults(store);

            store.FileFormat = (int) FileFormat.Default;
            store.FileSource = -1;
            store.DiskFolder = "";
            store.FtpAccountID = null;
            store.FtpFolder = "";
            store.EmailAccountID = null;
            store.EmailIncomingFolder = "";
            store.EmailOnlyUnread = true;
            store.EmailFolderValidityID = 0;
            store.EmailFolderLastMessageID = 0;
            store.NamePatternMatch = null;
            store.NamePatternSkip = null;
            store.SuccessAction = 0;
            store.SuccessMoveFolder = "";
            store.ErrorAction = 0;
            store.ErrorMoveFolder = "";
            store.XmlXsltContent = null;
            store.FlatImportMap = "";

            return store;
        }

        /// <summary>
        /// Indicates if the given feature is supported by this store type
        /// </summary>
        public override bool SupportsFeature(StoreFeature importOrderType)
        {
            if (importOrderType == StoreFeature.Auto)
            {
                return true;
            }

            return base.SupportsFeature(importOrderType);
        }

        /// <summary>
        /// Gets the fields used to look up orders
        /// </summary>
        public override IEntityField2[] GetCustomerMatchFields(out bool requireAll)
        {
            requireAll = true;

            return new IEntityField2[]
            {
                OrderFields.OnlineCustomerID
            };
        }

        /// <summary>
        /// Creates the identifier for the given order
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order) =>
            new OrderNumberIdentifier(order.OrderNumberComplete, false);

        /// <summary>
        /// Creates an identifier from the given order number parts
        /// </summary>
        public ContentSource CreateCustomIdentifier(string orderNumber, string prefix, string postfix) =>
            new OrderNumberIdentifier(orderNumber, prefix, postfix);

        /// <summary>
        /// Create the list of wizard pages needed to create a new store instance
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) => new List<WizardPage>
        {
            scope.Resolve<FileSourceWizardPage>(),
            new FileFormatWizardPage(),
            new FileLocationWizardPage(),
            new FieldMappingWizardPage(),
            new FileAdvancedWizardPage(),
            new FileSummaryWizardPage()
        };

        /// <summary>
        /// Gets the handler based on the file format
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl()
        {
            switch ((FileFormat) ((GenericFileStoreEntity) Store).FileFormat)
            {
                case FileFormat.Delimited:
                    return new XmlFormat();

                case FileFormat.Default:
                    return new CsvFormat();

                case FileFormat.FixedWidth:
                    return new ExcelFormat();

                default:
                    throw new InvalidOperationException($"Unhandled file format {((GenericFileStoreEntity) Store).FileFormat}");
            }
        }

        /// <summary>
        /// Delete any entities the are specific to the store's implementation
        /// </summary>
        public override void DeleteRelatedAccounts(DataConnection2 adapter)
        {
            base.DeleteRelatedAccounts(adapter);

            GenericFileStoreEntity genericStore = (GenericFileStoreEntity) Store;

            if (genericStore.EmailAccountID != null)
            {
                adapter.DeleteEntity(new EmailAccountEntity(genericStore.EmailAccountID.Value));
            }

            if (genericStore.FtpAccountID != null)
            {
                adapter.DeleteEntity(new FtpAccountEntity(genericStore.FtpAccountID.Value));
            }
        }

        /// <summary>
        /// Indicates if this store type supports automatic import
        /// </summary>
        public override bool SupportsAutomaticImport() => false;

        /// <summary>
        /// Indicates if the setup of the given store is complete
        /// </summary>
        public override bool IsStoreSetupComplete(IStoreEntity store) => true;
    }
}
