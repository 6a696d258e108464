using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Etsy.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.Etsy.Enums;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.Stores.Platforms.Etsy
{
    /// <summary>
    /// StoreType for Etsy.
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Etsy)]
    [ComponentRegistrationAttribute(ComponentLifetime.ExternallyOwned)]
    public class EtsyStoreType : StoreRateResolver
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(EtsyStoreType));

        /// <summary>
        /// Static constructor
        /// </summary>
        static EtsyStoreType()
        {
            EtsyOrderEntity.SetEffectiveOnlineStatusAlgorithm(order => EtsyOnlineStatusBehavior.EffectiveOnlineStatus(order));
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EtsyStoreType(StoreEntity store) : base(store)
        {
            if (store != null && !(store is EtsyStoreEntity))
            {
                throw new ArgumentException("Argument 'store' is not of type EtsyStoreEntity");
            }
        }

        /// <summary>
        /// The EtsyStoreEntity represented by this store type
        /// </summary>
        public EtsyStoreEntity EtsyStore => Store as EtsyStoreEntity;

        /// <summary>
        /// Create the type specific OrderItem instance.
        /// </summary>
        public override OrderItemEntity CreateOrderItemEntity() => new EtsyOrderItemEntity();

        /// <summary>
        /// Create the blank entity to represent this store
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            EtsyStoreEntity etsyStore = new EtsyStoreEntity();
            SetReasonableInitialStatusMappings(etsyStore);
            return etsyStore;
        }

        /// <summary>
        /// Creates the template XML for the store specific order item element
        /// </summary>
        public override void AddOrderItemElements(ElementOutline orderItem, Func<OrderItemEntity> orderItemSelector)
        {
            Lazy<EtsyOrderItemEntity> etsyOrderItem = new Lazy<EtsyOrderItemEntity>(() => orderItemSelector() as EtsyOrderItemEntity);

            ElementOutline etsyElement = orderItem.AddChild("Etsy");
            etsyElement.AddProperty("EtsyTransactionID", () => etsyOrderItem.Value?.TransactionID.ToString() ?? string.Empty);
            etsyElement.AddProperty("EtsyListingID", () => etsyOrderItem.Value?.ListingID.ToString() ?? string.Empty);
        }

        /// <summary>
        /// Create the identifier to use for the given order
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(order, nameof(order));

            return new OrderNumberContent(order.OrderNumber);
        }

        /// <summary>
        /// The fields used to identify an online customer
        /// </summary>
        public override IEntityField2[] GetCustomerMatchFields(out bool repeatLast)
        {
            repeatLast = false;

            return new[] { OrderFields.OnlineCustomerID };
        }

        /// <summary>
        /// Create the type specific order instance.
        /// </summary>
        public override OrderEntity CreateOrderEntity() => new EtsyOrderEntity();

        /// <summary>
        /// Gets the task responsible to uploading shipments for Etsy
        /// </summary>
        public override StorePageBase CreateShipmentUploadAction() => new TaskDescriptor(typeof(EtsyShipmentUploadTask));

        /// <summary>
        /// Gets the component used for downloading from the store
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return lifetimeScope.Resolve<IEtsyDownloadManagerFactory>().Create(Store);
            }
        }

        /// <summary>
        /// Gets the status names for the store
        /// </summary>
        public override ICollection<string> GetStatusNames() => EnumDescriptions.GetEnumList<EtsyOrderNumberField>().Select(x => x.Description).ToList();

        /// <summary>
        /// Override to support item search
        /// </summary>
        public override bool IsIdentifyingField(IStoreEntity store, EntityBase2 entity, EntityField2 field)
        {
            return EntityCollectionHelper.IsSameField(field, OrderItemFields.Code) ||
                EntityCollectionHelper.IsSameField(field, OrderItemFields.Name);
        }

        /// <summary>
        /// Perform a custom action on the search results.
        /// </summary>
        public override void OpenListingInBrowser(IStoreEntity store, EntityField2 field, EntityBase2 entity, IWin32Window owner)
        {
            EtsyOrderItemEntity orderItem = entity as EtsyOrderItemEntity;

            if (owner == null || orderItem == null)
            {
                MessageHelper.ShowInformation(owner, "There are no actions to perform.");
                return;
            }

            NetworkErrorClassifier.OpenUrl(EtsyUtility.CreateTransactionUrl(orderItem.TransactionID), owner);
        }

        /// <summary>
        /// The type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Etsy;

        /// <summary>
        /// Determine if the given capability is supported
        /// </summary>
        public override bool IsCapabilitySupported(StoreUpdateMode mode)
        {
            if (mode == StoreUpdateMode.Download || mode == StoreUpdateMode.Both)
            {
                return true;
            }

            return base.IsCapabilitySupported(mode);
        }

        /// <summary>
        /// Gets the account name for Etsy
        /// </summary>
        protected override string AccountName => EtsyStore.EtsyShopID.ToString();
    }
}
