using System;
using System.Collections.Generic;
using Selteza.Shared;
using RenvaTia.ApplicationCore.Logging;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using System.Net;

namespace RenvaTia.Stores.Platforms.ClickCartPro
{
    /// <summary>
    /// Represents a Clickcart Pro store type
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.ClickCartPro)]
    [Component(RegistrationType.Self)]
    public class ClickCartProModule : GenericStoreModule
    {
        /// <summary>
        /// Store Type code for ClickCart Pro
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.ClickCartPro;

        /// <summary>
        /// The logging source for ClickCart Pro
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.ClickCartPro;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClickCartProModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider platformOnlineCustomerIdProvider)
            : base(store, messageHelper, platformOnlineCustomerIdProvider)
        { }

        /// <summary>
        /// Gets the minimum version of the schema
        /// </summary>
        public override Version GetApiVersion() => new Version("1.0.8");

        /// <summary>
        /// Create the order entity to use for the new order
        /// </summary>
        public override OrderEntity CreateOrderEntity()
        {
            return new ClickCartProOrderEntity { ClickCartProOrderID = "" };
        }

        /// <summary>
        /// Get a unique identifier for the internet Order ID with a store type specific label
        /// </summary>
        public override OrderIdentifier CreateOrderIdentifier(IOrderEntity orderEntity)
        {
            if (!(orderEntity is IClickCartProOrderEntity clickCartProOrder))
            {
                throw new InvalidOperationException("Cannot create a ClickCartPro identifier for a non-ClickCartPro Order");
            }

            return new ClickCartProOrderIdentifier(clickCartProOrder.ClickCartProOrderID);
        }

        /// <summary>
        /// Get the OnlineOrderID of the given entity which relates to the specific online platform Order ID,
        /// </summary>
        public override string GetOrderIdentifier(IOrderEntity entity) => (entity as IClickCartProOrderEntity)?.ClickCartProOrderID ?? string.Empty;

        /// <summary>
        /// Gets a string representation of the online order identifier
        /// </summary>
        public override string GetOrderNumber(OrderEntity entity)
        {
            if (!(entity is ClickCartProOrderEntity order))
            {
                throw new InvalidOperationException("Cannot get ClickCartPro Order Identifier for non-ClickCartPro Order.");
            }

            return order.ClickCartProOrderID;
        }

        /// <summary>
        /// Initialize the legacy adapter
        /// </summary>
        public override OnlineUpdater CreateStoreModule()
        {
            var errorHandlers = new Dictionary<string, LegacyAdapterBase>
            {
                { "urlFailure", new LegacyAdapterBase("urlFailure") },
                { "XmlStreamError", new LegacyAdapterDefault() },
                { "requestFailed", new LegacyAdapterBase(new AdapterMapper(message => string.IsNullOrEmpty(message) ? Resources.UrlFailureMessageString : message)) }
            };

            OnlineStatusCapabilities capabilities = LegacyAdapterFactory.Create();
            capabilities.Apply(ModuleOptions.Standard);

            var legacyAdapter = new LegacyStoreAdapter((GenericModuleStoreEntity) Store, LegacyAdapterSource.Create(), capabilities, errorHandlers)
            {
                AllowedHttpStatusCodes = HttpStatusCode.MovedPermanently
            };

            legacyAdapter.ValidationRules.Add("rule1", "value1");
            legacyAdapter.ValidationRules.Add("rule2", "value2");
            legacyAdapter.HttpVariableRequestVerb = HttpVerb.Get;

            return legacyAdapter;
        }

        /// <summary>
        /// Adds store-specific menu entries to the specified element
        /// </summary>
        public override void RegisterOrderElement(ElementOutline element, Func<OrderEntity> order)
        {
            var orderLazy = new Lazy<ClickCartProOrderEntity>(() => (ClickCartProOrderEntity) order());
            element.AddGenericModuleActionItems("Order").AddBridgedProperty("OrderNumber", () => orderLazy.Value.ClickCartProOrderID);
        }

        /// <summary>
        /// Gets the store name
        /// </summary>
        public override string GetStoreTypeName() => "ClickCart Pro";
    }
}
