using System.Collections.Generic;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.BuyDotCom.WizardPages;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.Stores.Platforms.BuyDotCom.CoreExtensions.Actions;
using RenvaTia.UI.Wizard;
using System;
using log4net;

namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// Store type for BuyDotCom
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.BuyDotCom)]
    public class BuyDotComStoreType : StoreRateResolver
    {
        static readonly ILog log = LogManager.GetLogger(typeof(BuyDotComStoreType));

        readonly BuyDotComStoreEntity buyDotComStore;

        /// <summary>
        /// Constructor
        /// </summary>
        public BuyDotComStoreType(StoreEntity store) : base(store)
        {
            buyDotComStore = store as BuyDotComStoreEntity;

            if (store != null && buyDotComStore == null)
            {
                throw new ArgumentException("Cannot create a BuyDotComStoreType with StoreEntity of type ");
            }
        }

        /// <summary>
        /// The type code of the store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.BuyDotCom;

        /// <summary>
        /// Create the store entity
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            BuyDotComStoreEntity store = new BuyDotComStoreEntity();
            InitializeStoreDefaults(store);

            store.StoreName = "Buy.com";
            return store;
        }


        /// <summary>
        /// Create the order item instance
        /// </summary>
        public override OrderItemEntity CreateOrderItemEntity() => new BuyDotComOrderItemEntity();

        /// <summary>
        /// The content used to identify an order by its number
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order) => new OrderNumberIdentifier(order.OrderNumberComplete, false);

        /// <summary>
        /// Create the list of wizard pages that the installation wizard should show
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) =>
            new List<WizardPage>
            {
                new AccountSetupPage()
            };

        /// <summary>
        /// Create the control used to download new orders
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl() => new BuyDotComDownloader();

        /// <summary>
        /// Create the shipment upload task for the store
        /// </summary>
        public override StorePageBase CreateShipmentUploadAction() =>
            new TaskDescriptor(typeof(BuyDotComShipmentUploadTask));

        /// <summary>
        /// Adds buy.com specific elements to the outline
        /// </summary>
        public override void AddOrderItemElements(ElementOutline element, Func<OrderItemEntity> getOrderItem)
        {
            Lazy<BuyDotComOrderItemEntity> orderItem = new Lazy<BuyDotComOrderItemEntity>(() => (BuyDotComOrderItemEntity) getOrderItem());

            ElementOutline item = element.AddChild("Item");
            item.AddProperty("ReceiptItemID", () => orderItem.Value.ReceiptItemID);
            item.AddProperty("ListingID", () => orderItem.Value.ListingID);
            item.AddProperty("Shipping", () => orderItem.Value.Shipping);
            item.AddProperty("Tax", () => orderItem.Value.Tax);
            item.AddProperty("Commission", () => orderItem.Value.Commission);
            item.AddProperty("ItemFee", () => orderItem.Value.ItemFee);
        }

        /// <summary>
        /// The account user name of the store
        /// </summary>
        protected override string AccountName => buyDotComStore.FtpUsername;
    }
}
