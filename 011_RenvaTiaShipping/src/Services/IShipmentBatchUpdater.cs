using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Services;

/// <summary>
/// Updates a batch of shipments
/// </summary>
public interface IShipmentBatchUpdater
{
    /// <summary>
    /// Update the shipments
    /// </summary>
    void UpdateShipments(IEnumerable<IShipmentEntity> shipments);
}
