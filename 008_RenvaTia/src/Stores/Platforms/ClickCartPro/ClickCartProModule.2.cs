using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter;
using System;
using System.Net;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using System.Collections.Generic;

namespace RenvaTia.Stores.Platforms.ClickCartPro
{
    /// <summary>
    /// Store module for ClickCart Pro
    /// </summary>
    [Component]
    [KeyedComponent(typeof(IStoreCapabilities), StoreTypeCode.ClickCartPro)]
    public class ClickCartProModule : GenericStoreModule
    {
        /// <summary>
        /// Store type code this implementation supports
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.ClickCartPro;

        /// <summary>
        /// The name to use when logging API requests
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.ClickCartPro;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClickCartProModule(StoreEntity storeEntity, IMessageHelper messageHelper, IStoreContentFactory contentFactory) :
            base(storeEntity, messageHelper, contentFactory)
        { }

        /// <summary>
        /// The API version selected for this store
        /// </summary>
        public override Version GetModuleVersion() => new Version(1, 8);

        /// <summary>
        /// The order entity specific to this module
        /// </summary>
        public override OrderEntity CreateOrderEntity() => new ClickCartProOrderEntity
        {
            ClickCartProOrderID = ""
        };

        /// <summary>
        /// Create the identifier used to find the order
        /// </summary>
        public override OrderContentUnit CreateOrderIdentifier(IOrderEntity orderEntity)
        {
            IClickCartProOrderEntity ccpOrder = orderEntity as IClickCartProOrderEntity;
            if (!(orderEntity is IClickCartProOrderEntity))
            {
                throw new InvalidOperationException("Given a non-ClickCart Pro Order for ClickCart Pro updater.");
            }

            return new ClickCartProOrderIdentifier(ccpOrder.ClickCartProOrderID);
        }

        /// <summary>
        /// Get the ClickCart Pro order id, or an empty string if there is none
        /// </summary>
        public override string GetOrderIdOrDefault(IOrderEntity order)
        {
            IClickCartProOrderEntity ccpOrder = order as IClickCartProOrderEntity;
            return ccpOrder?.ClickCartProOrderID ?? string.Empty;
        }

        /// <summary>
        /// Get the ClickCart Pro order id of the specified order
        /// </summary>
        public override string GetOrderId(OrderEntity order)
        {
            ClickCartProOrderEntity ccpOrder = order as ClickCartProOrderEntity;
            if (!(order is ClickCartProOrderEntity))
            {
                throw new InvalidOperationException("A non-ClickCart Pro Order was provided to the capabilities while trying to calculate its rename name.");
            }

            return ccpOrder.ClickCartProOrderID;
        }

        /// <summary>
        /// Creates a module definition specific to ClickCart Pro
        /// </summary>
        public override StoreModuleDefinition CreateLegacyModule()
        {
            var supportedFeatures = new Dictionary<string, LegacyAdapterEntry>
            {
                { ILegacyAdapterFeatureSetNames.CreateNotes, new LegacyAdapterEntry(ILegacyAdapterFeatureSetNames.CreateNotes) },
                { ILegacyAdapterFeatureSetNames.GetOrders, new ClickCartProGetOrdersCapabilityFeature() },
                { ILegacyAdapterFeatureSetNames.CreateOrders, new LegacyAdapterEntry(value => string.IsNullOrEmpty(value) ? "0" : value) }
            };

            GenericStoreSupport support = LegacyAdapterDefinitions.CreateOptInWithExceptionStoreLegacySupport();
            support.OnlineCustomerID = OnlineCustomerIDSupport.Store;

            LegacyAdapterStore legacyCallSettings = new LegacyAdapterStore(
                (GenericModuleStoreEntity) Store, LegacyAdapterFactory.CreateClickCartProPlatformSettings(), support, supportedFeatures);
            legacyCallSettings.InitialDownload = HttpStatusCode.MovedPermanently;
            legacyCallSettings.CreatePostOrderBodyAdditions.Add(ILegacyAdapterFeatureSetNames.GetOrders, ILegacyAdapterFeatureSetNames.GetOrders);
            legacyCallSettings.CreatePostOrderBodyAdditions.Add(ILegacyAdapterFeatureSetNames.CreateOrders, ILegacyAdapterFeatureSetNames.CreateOrders);
            legacyCallSettings.RequestVerb = HttpVerb.Get;

            return legacyCallSettings;
        }

        /// <summary>
        /// Add ClickCart Pro specific outlines to the tree
        /// </summary>
        public override void RegisterOrderLookup(ElementOutline container, Func<OrderEntity> orderSource)
        {
            // Wrapper to lazy load the concrete order instance
            Lazy<ClickCartProOrderEntity> ccpOrder = new Lazy<ClickCartProOrderEntity>(() => (ClickCartProOrderEntity) orderSource());

            // Add our ClickCart Pro stuff
            container.Add("ClickCartPro").Set("ClickCartProOrderID", () => ccpOrder.Value.ClickCartProOrderID);
        }

        /// <summary>
        /// Store text for this module
        /// </summary>
        public override string GetStoreName() => "https://help.renvatia.com/kb/generic/clickcartpro.html";
    }
}
