using System;
using System.Collections.Generic;
using Autofac;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Email.Accounts;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.OrderMotion.WizardPages;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.OrderMotion
{
    /// <summary>
    /// Store implementation for OrderMotion stores
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.InstancePerDependency)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.OrderMotion)]
    public class OrderMotionStoreType : StoreRateResolver
    {
        static readonly ILog log = LogManager.GetLogger(typeof(OrderMotionStoreType));

        public OrderMotionStoreType(StoreEntity store) : base(store)
        {
        }

        /// <summary>
        /// The type of the store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.OrderMotion;

        /// <summary>
        /// Gets the users email address
        /// </summary>
        protected override string AccountName
        {
            get
            {
                EmailAccountEntity account = EmailAccountManager.GetEmailAccount(((OrderMotionStoreEntity) Store).OrderMotionEmailAccountID);
                return account != null ? account.EmailAddress : string.Format("{0}@sw.local", Guid.NewGuid()) ;
            }
        }

        /// <summary>
        /// Creates the default store entity
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            OrderMotionStoreEntity store = new OrderMotionStoreEntity();
            InitializeNullsToDefault(store);
            store.OrderMotionBizID = "";
            store.OrderMotionEmailAccountID = 0;

            return store;
        }

        /// <summary>
        /// Create the appropriate OrderEntity for OrderMotion
        /// </summary>
        public override OrderEntity CreateOrderEntity()
        {
            return new OrderMotionOrderEntity();
        }

        /// <summary>
        /// An identifier for the online order such as OrderNumber
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order)
        {
            IOrderMotionOrderEntity orderMotionOrder = (IOrderMotionOrderEntity) order;
            return new OrderMotionOrderDescriptor(orderMotionOrder.OrderNumber, orderMotionOrder.OrderMotionShipmentID);
        }

        /// <summary>
        /// The wizard pages to use for creating the store, in order
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) => new List<WizardPage>
        {
            new OrderMotionAccountWizardPage(),
            new OrderMotionSettingsWizardPage()
        };

        /// <summary>
        /// The control to use for the store's setup
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl() => new OrderMotionStoreSetup();

        /// <summary>
        /// The page for the store's upload task
        /// </summary>
        public override StorePageBase CreateShipmentUploadAction() => new OrderMotionUploadPage();

        /// <summary>
        /// Update the template outline with any store specific elements
        /// </summary>
        public override void AddOrderElements(ElementOutline storeNode, Func<OrderEntity> order)
        {
            Lazy<OrderMotionOrderEntity> orderMotionOrder = new Lazy<OrderMotionOrderEntity>(() => (OrderMotionOrderEntity) order());

            ElementOutline storeOutline = storeNode.AddChild("OrderMotion");
            storeOutline.AddProperty("OrderMotionInvoiceNumber", () => orderMotionOrder.Value.OrderMotionInvoiceNumber);
            storeOutline.AddProperty("OrderMotionShipmentID", () => orderMotionOrder.Value.OrderMotionInvoiceNumber);
            storeOutline.AddProperty("OrderMotionBizID", () => orderMotionOrder.Value.OrderMotionPromotion);
        }
    }
}
