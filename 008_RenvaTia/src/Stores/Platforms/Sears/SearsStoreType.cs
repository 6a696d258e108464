using System;
using System.Collections.Generic;
using Autofac;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Editions;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Sears.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.Sears.WizardPages;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Sears
{
    /// <summary>
    /// Store implementation for Sears Marketplace
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Sears)]
    [ComponentRegistrationAttribute(ComponentLifetime.InstancePerDependency)]
    public class SearsStoreType : StoreRateResolver
    {
        static readonly ILog log = LogManager.GetLogger(typeof(SearsStoreType));

        public SearsStoreType(StoreEntity store) : base(store)
        {
        }

        /// <summary>
        /// The type of the store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Sears;

        /// <summary>
        /// Creates the default store entity
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            SearsStoreEntity store = new SearsStoreEntity();
            InitializeNullsToDefault(store);
            store.StoreName = "";
            store.SearsEmail = "";
            store.Password = "";

            return store;
        }

        /// <summary>
        /// Create the appropriate OrderEntity for Sears
        /// </summary>
        public override OrderEntity CreateOrderEntity()
        {
            return new SearsOrderEntity();
        }

        /// <summary>
        /// Create the appropriate OrderItemEntity for Sears
        /// </summary>
        public override OrderItemEntity CreateOrderItemEntity()
        {
            return new SearsOrderItemEntity();
        }

        /// <summary>
        /// An identifier for the online order
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order)
        {
            ISearsOrderEntity searsOrder = order as ISearsOrderEntity;
            if (searsOrder == null)
            {
                throw new InvalidOperationException("");
            }

            return new SearsOrderDescriptor(searsOrder.OrderNumber, searsOrder.PoNumber);
        }

        /// <summary>
        /// The PO number of the order, or empty if it has none
        /// </summary>
        public override string GetPoNumber(IOrderEntity order)
        {
            return (order as ISearsOrderEntity)?.PoNumber ?? string.Empty;
        }

        /// <summary>
        /// The wizard pages to use for creating the store, in order
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) => new List<WizardPage>
        {
            new SearsAccountWizardPage()
        };

        /// <summary>
        /// The control to use for the store's setup
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl() => new SearsStoreSetup();

        /// <summary>
        /// The page for the store's upload task
        /// </summary>
        public override StorePageBase CreateShipmentUploadAction() => new TaskDescriptor(typeof(SearsShipmentUploadTask));

        /// <summary>
        /// How far back the initial download goes
        /// </summary>
        public override DownloadDayLimits GetDownloadDayLimits()
        {
            DownloadDayLimits schedule = new DownloadDayLimits(StoreRegistry.DaysBack);
            schedule.SetDefaultDays(90);
            return schedule;
        }

        /// <summary>
        /// Indicates whether the given feature is supported by the store
        /// </summary>
        public override bool SupportsFeature(StoreFeature feature)
        {
            return feature == StoreFeature.OnlineStatus || base.SupportsFeature(feature);
        }

        /// <summary>
        /// Gets the users email address
        /// </summary>
        protected override string AccountName => ((SearsStoreEntity) Store).SearsEmail;

        /// <summary>
        /// Update the template outline with any store specific order elements
        /// </summary>
        public override void AddOrderElements(ElementOutline container, Func<OrderEntity> order)
        {
            Lazy<SearsOrderEntity> searsOrder = new Lazy<SearsOrderEntity>(() => (SearsOrderEntity) order());

            ElementOutline outline = container.AddChild("");
            outline.AddProperty("", () => searsOrder.Value.PoNumber);
            outline.AddProperty("", () => searsOrder.Value.PoNumberWithDate);
            outline.AddProperty("", () => searsOrder.Value.LocationID);
            outline.AddProperty("", () => searsOrder.Value.Commission);
            outline.AddProperty("", () => searsOrder.Value.CustomerPickup);
        }

        /// <summary>
        /// Update the template outline with any store specific item elements
        /// </summary>
        public override void AddOrderItemElements(ElementOutline container, Func<OrderItemEntity> item)
        {
            Lazy<SearsOrderItemEntity> searsItem = new Lazy<SearsOrderItemEntity>(() => (SearsOrderItemEntity) item());

            ElementOutline outline = container.AddChild("");
            outline.AddProperty("", () => searsItem.Value.OnlineStatus);
            outline.AddProperty("", () => searsItem.Value.Shipping);
            outline.AddProperty("", () => searsItem.Value.Commission);
        }

        /// <summary>
        /// The names of the store specific fields
        /// </summary>
        public override ICollection<string> GetStatusNames()
        {
            return new string[] { "", "", "", "" };
        }
    }
}
