using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Rating;

/// <summary>
/// Resolves a shipment rate from a rate item
/// </summary>
public interface IRateResolver
{
    /// <summary>
    /// Resolve the rate
    /// </summary>
    ShipmentRate ResolveRate(RateItem rateItem);
}
