using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Configuration;

/// <summary>
/// Decides whether an order should be shipped
/// </summary>
public interface IOrderShippingPolicy
{
    /// <summary>
    /// Should the supplied order be shipped
    /// </summary>
    bool ShouldShipOrder(OrderEntity order, bool testHubPermissions);
}
