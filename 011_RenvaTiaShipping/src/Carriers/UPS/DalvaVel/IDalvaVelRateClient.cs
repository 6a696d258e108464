using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Ups.DalvaVel;

/// <summary>
/// Service that retrieves rates from DalvaVel
/// </summary>
public interface IDalvaVelRateClient
{
    /// <summary>
    /// Get the rates for the shipment
    /// </summary>
    Task<RateResult> RateShipment(ShipmentEntity shipment);
}
