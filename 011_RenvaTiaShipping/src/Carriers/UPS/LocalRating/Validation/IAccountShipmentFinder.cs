using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Validation;

/// <summary>
/// Finds shipments of an account
/// </summary>
[ComponentRegistrarF]
public interface IAccountShipmentFinder
{
    /// <summary>
    /// Find the shipments of the account
    /// </summary>
    IEnumerable<ShipmentEntity> FindShipments(IUpsAccountEntity account);
}
