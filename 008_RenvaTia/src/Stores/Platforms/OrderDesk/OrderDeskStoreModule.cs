using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.OrderDesk
{
    /// <summary>
    /// Store for OrderDesk Shopping Cart
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.OrderDeskWebService)]
    public class OrderDeskStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OrderDeskStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator)
            : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// The type of store this module works for.  OrderDesk Shopping Cart
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.OrderDeskWebService;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.OrderDeskCart;

        /// <summary>
        /// Initial URL
        /// </summary>
        public override string GetModuleKey() =>
            "";
    }
}
