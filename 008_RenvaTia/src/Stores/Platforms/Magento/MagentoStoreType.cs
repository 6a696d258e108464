using Selteza.Shared.ComponentRegistration;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.Magento.Enums;
using RenvaTia.Stores.Platforms.Magento.OnlineUpdating;
using RenvaTia.Stores.Platforms.Magento.WizardPages;
using RenvaTia.UI.Wizard;
using System;
using System.Collections.Generic;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Magento StoreType
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Magento)]
    [ComponentRegistrationAttribute(ComponentLifetime.ExternallyOwned)]
    public class MagentoStoreType : GenericStoreModule
    {
        readonly static ILog log = LogManager.GetLogger(typeof(MagentoStoreType));
        readonly IMagentoOnlineUpdateActionFactory onlineUpdateActionFactory;
        readonly IMagentoViewFactory magentoFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public MagentoStoreType(StoreEntity store, IMagentoOnlineUpdateActionFactory onlineUpdateActionFactory, IMagentoViewFactory magentoFactory,
            IMessageHelper messageHelper, ContentLoader contentLoader) :
            base(store, messageHelper, contentLoader)
        {
            this.magentoFactory = magentoFactory;
            this.onlineUpdateActionFactory = onlineUpdateActionFactory;
        }

        /// <summary>
        /// The type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Magento;

        /// <summary>
        /// The API that the logging will associate log entries with
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Magento;

        /// <summary>
        /// The name of the store type
        /// </summary>
        public override string StoreTypeName => "Magento";

        /// <summary>
        /// The version of Magento associated with this store.
        /// </summary>
        MagentoVersion MagentoVersion
        {
            get
            {
                IMagentoStoreEntity store = StoreReadOnly as IMagentoStoreEntity;
                if (store == null)
                {
                    throw new InvalidOperationException("Store is not Magento");
                }

                return (MagentoVersion)store.MagentoVersion;
            }
        }

        /// <summary>
        /// Create the blank entity to represent this store
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            MagentoStoreEntity magentoStore = new MagentoStoreEntity
            {
                MagentoTrackingEmails = false,
                MagentoVersion = 0,
                UpdateSplitOrderOnlineStatus = false
            };

            SetReasonableInitialStatusMappings(magentoStore);

            return magentoStore;
        }

        /// <summary>
        /// Create the type specific order instance.
        /// </summary>
        public override OrderEntity CreateOrderEntity() => InitializeExtendedOrderProperties(new MagentoOrderEntity
        {
            MagentoOrderID = 0
        });

        /// <summary>
        /// Gets the downloader used for the store
        /// </summary>
        /// <returns></returns>
        public override IStoreDownloadManager CreateRestDownloader() =>
            MagentoVersion == MagentoVersion.MagentoTwoREST ?
                (IStoreDownloadManager) new Magento2DownloadManagerFactory() :
                base.CreateRestDownloader();

        /// <summary>
        /// Create the identifier to use for the given order
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order)
        {
            string[] allId = order.OrderNumberComplete.Split(new string[] { order.OrderNumber.ToString() }, StringSplitOptions.None);

            return new MagentoCustomerIdentifier(order.OrderNumber, allId[0], allId[1]);
        }

        /// <summary>
        /// Creates the wizard pages to collect information necessary to create
        /// an instance of the store.
        /// </summary>
        /// <returns></returns>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope lifetimeScope)
        {
            return CreateGenericCreatePages(lifetimeScope);
        }

        /// <summary>
        /// Gets the task responsible to uploading shipments for Magento
        /// </summary>
        /// <returns></returns>
        public override StorePageBase CreateShipmentUploadAction() =>
            new MagentoShipmentUploadTaskFactory(MagentoVersion == Enums.MagentoVersion.MagentoTwo);

        /// <summary>
        /// Gets the component used for downloading from the store
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl() => CreateGenericStoreTask();

        /// <summary>
        /// Creates the user experience to explain to the user how to enter the account settings for the store
        /// </summary>
        public override StoreCleanupTask CreateAdditionalSettingsControl() => new MagentoDownloadManager();

        /// <summary>
        /// Create the online updater for the store
        /// </summary>
        public override GenericModuleOnlineUpdater CreateOnlineUpdater() => (GenericModuleOnlineUpdater) onlineUpdateActionFactory.CreateUpdater((MagentoStoreEntity) Store);

        /// <summary>
        /// Create the client used to communicate with the store
        /// </summary>
        public override GenericModuleClient CreateDataProvider() => magentoFactory.CreateWebClient(Store as MagentoStoreEntity);

        /// <summary>
        /// Update the schema version to reflect the MagentoVersion
        /// </summary>
        public override void SetSchemaVersion()
        {
            MagentoStoreEntity store = Store as MagentoStoreEntity;
            if (store == null)
            {
                throw new InvalidOperationException("Store is not MagentoStoreEntity");
            }

            if (MagentoVersion == MagentoVersion.MagentoTwoREST)
            {
                store.SchemaVersion = RenvaTia.Schema.Updates.SchemaVersionManager.SchemaVersionProd;
            }
            else 
            {
                base.SetSchemaVersion();
            }
        }

        /// <summary>
        /// Determine if the given capability is supported
        /// </summary>
        public override bool IsCapabilitySupported(StoreUpdateMode mode)
        {
            if (MagentoVersion == MagentoVersion.MagentoTwoREST)
            {
                if (mode == StoreUpdateMode.Download || mode == StoreUpdateMode.Both)
                {
                    return true;
                }
            }
            return base.IsCapabilitySupported(mode);
        }

        /// <summary>
        /// Whether the store is one of the supported Magento versions
        /// </summary>
        /// <returns></returns> 
        public override bool IsValidStore(RenvaTia.Data.Model.EntityInterfaces.IStoreEntity store) =>
            store is IMagentoStoreEntity magento ? 
                (magento.MagentoVersion == 3 || magento.MagentoVersion == 0) :
                false;
    }
}
