using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.ServiceFilters;

/// <summary>
/// Filters services for a shipment
/// </summary>
[ComponentRegistrarF]
public interface IUpsServiceFilter
{
    /// <summary>
    /// Returns filtered services
    /// </summary>
    IEnumerable<UpsServiceType> FilterServices(UpsShipmentEntity shipment, IEnumerable<UpsServiceType> services);
}
