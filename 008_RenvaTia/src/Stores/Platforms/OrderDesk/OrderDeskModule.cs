using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.OrderDesk
{
    /// <summary>
    /// StoreType for OrderDesk
    /// </summary>
    [Component]
    [KeyedComponent(typeof(StoreType), Platforms.StoreTypeCode.OrderDesk)]
    public class OrderDeskModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OrderDeskModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider contentProvider) :
            base(store, messageHelper, contentProvider)
        {

        }

        /// <summary>
        /// The TypeCode of the current store
        /// </summary>
        public override StoreTypeCode TypeCode => StoreTypeCode.OrderDesk;

        /// <summary>
        /// The API Log source for the current store
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.OrderDeskCart;

        /// <summary>
        /// The name of the StoreType as it appears to users.
        /// </summary>
        public override string GetStoreTypeName => "OrderDesk";
    }
}
