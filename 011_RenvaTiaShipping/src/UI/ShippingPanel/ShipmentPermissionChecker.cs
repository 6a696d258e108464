using System;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Configuration;
using RenvaTia.Shipping.Settings;
using RenvaTia.Users.Security;

namespace RenvaTia.Shipping.UI.ShippingPanel
{
    /// <summary>
    /// Decides whether a shipment should be created for an order
    /// </summary>
    public class ShipmentPermissionChecker : IOrderShippingPolicy
    {
        private readonly ShippingSettingsManager2 shippingSettings;
        private readonly Func<CurrentUserAccessor> userAccessorFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentPermissionChecker(Func<CurrentUserAccessor> userAccessorFactory, ShippingSettingsManager2 shippingSettings)
        {
            this.userAccessorFactory = userAccessorFactory;
            this.shippingSettings = shippingSettings;
        }

        /// <summary>
        /// Should a shipment be created for the order, given it has none and the user may create shipments
        /// </summary>
        public bool ShouldShipOrder(OrderEntity order, bool autoCreateShipments)
        {
            return !order.Shipments.Any() && autoCreateShipments &&
                userAccessorFactory().HasPermission(PermissionType.ShipmentsCreateEditProcess, order.OrderID);
        }
    }
}
