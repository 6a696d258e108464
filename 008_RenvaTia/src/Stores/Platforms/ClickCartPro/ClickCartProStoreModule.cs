using System;
using System.Collections.Generic;
using System.Net;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Stores.Platforms.ClickCartPro
{
    /// <summary>
    /// Represents a ClickCartPro Shopping cart store type
    /// </summary>
    [ComponentRegistration(RegisterType.OwnAndSupportedServices)]
    [KeyedComponent(typeof(IStoreType), StoreTypeCode.ClickCartPro)]
    public class ClickCartProStoreModule : StoreModuleBase
    {
        /// <summary>
        /// The type of store this is
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.ClickCartPro;

        /// <summary>
        /// The LogSource for IApiLogEntry
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.ClickCartPro;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClickCartProStoreModule(StoreEntity store, IMessageHelper messageHelper, StoreContentContext contentContext)
            : base(store, messageHelper, contentContext)
        {

        }

        /// <summary>
        /// The version of this store module
        /// </summary>
        public override Version GetVersion() => new Version(1, 0, 0, 0);

        /// <summary>
        /// The order entity type for this store
        /// </summary>
        protected override OrderEntity CreateOrderEntity()
        {
            return new ClickCartProOrderEntity { ClickCartProOrderID = "" };
        }

        /// <summary>
        /// Create the identity of the given order
        /// </summary>
        public override OrderIdentity CreateOrderIdentity(IOrderEntity orderEntity)
        {
            if (!(orderEntity is IClickCartProOrderEntity apiOrder))
            {
                throw new InvalidOperationException("Trying to create a ClickCartPro downloader using an order entity that is not a ClickCartPro order");
            }

            return new ClickCartProOrderIdentity(apiOrder.ClickCartProOrderID);
        }

        /// <summary>
        /// Gets the identifier for the order
        /// </summary>
        public override string GetOrderIdentifier(IOrderEntity order) =>
            (order as IClickCartProOrderEntity)?.ClickCartProOrderID ?? string.Empty;

        /// <summary>
        /// Gets the online identifier for an order
        /// </summary>
        public override string GetStoreOrderId(OrderEntity orderEntity)
        {
            if (!(orderEntity is ClickCartProOrderEntity apiOrder))
            {
                throw new InvalidOperationException("Trying to create a ClickCartPro downloader using an order entity that is not a ClickCartPro order");
            }

            return apiOrder.ClickCartProOrderID;
        }

        /// <summary>
        /// Gets the store adapter for the type
        /// </summary>
        public override AdapterSettings CreateLegacyAdapter()
        {
            Dictionary<string, LegacyHandler> specifications = new Dictionary<string, LegacyHandler>()
            {
                {"get_pieces_count", new LegacyHandler("get_pieces_count")},
                {"get_order_page_count", new DefaultLegacyHandler()},
                {
                    "get_orders", new LegacyHandler(orderId =>
                    {
                        return string.IsNullOrEmpty(orderId) ? "http://selteza.com.Selteza_ID" : orderId;
                    })
                }
            };

            LegacyRequestHandler requestBuilder = HandlerRegistry.Create();
            requestBuilder.SetRequestFormat(RequestFormat.Legacy);

            var adapter = new LegacyStoreAdapter((GenericModuleStoreEntity) Store, HttpClientFactory.Create(), requestBuilder, specifications)
            {
                SuccessOverride = HttpStatusCode.MovedPermanently,
                QueryParameterLookup =
                {
                    {"urlWithSegments", "urlWithSegments"},
                    {"verbOverride", "verbOverride"}
                },
                RequestVerb = HttpVerb.Get
            };

            return adapter;
        }

        /// <summary>
        /// Adds the ClickCartPro order elements to the given outline
        /// </summary>
        public override void RegisterOrderLoader(TemplateElementOutline element, Func<OrderEntity> orderFactory)
        {
            Lazy<ClickCartProOrderEntity> order = new Lazy<ClickCartProOrderEntity>(() => (ClickCartProOrderEntity) orderFactory());

            TemplateElementOutline clickCartProOrder = element.AddElement("ClickCartPro");
            clickCartProOrder.AddElementFunc("OrderNumber", () => order.Value.ClickCartProOrderID);
        }

        /// <summary>
        /// The name of the module
        /// </summary>
        public override string GetModuleName() => "ClickCartPro";
    }
}
