using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges;

/// <summary>
/// A surcharge
/// </summary>
public interface ISurcharge
{
    /// <summary>
    /// Apply the surcharge to the totals
    /// </summary>
    void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine totals);
}
