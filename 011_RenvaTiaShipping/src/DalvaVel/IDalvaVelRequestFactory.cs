using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Interface for the factory of DalvaVel requests
/// </summary>
public interface IDalvaVelRequestFactory
{
    /// <summary>
    /// Creates a rate request for the shipment
    /// </summary>
    RateShipmentRequest CreateRateRequest(ShipmentEntity shipment);

    /// <summary>
    /// Creates a label purchase request without a shipment ID
    /// </summary>
    PurchaseLabelWithoutShipmentRequest CreatePurchaseWithoutShipmentRequest(ShipmentEntity shipment);

    /// <summary>
    /// Creates a label purchase request
    /// </summary>
    PurchaseLabelRequest CreatePurchaseRequest(ShipmentEntity shipment,
        List<CarrierServiceOption> options,
        string serviceCode,
        Func<CarrierServiceOption, string> getPackageCode,
        Action<ShipmentPackage, CarrierServiceOption> configurePackage);

    /// <summary>
    /// Creates the customs items for the shipment
    /// </summary>
    List<CustomsItem> CreateCustomsItems(ShipmentEntity shipment);

    /// <summary>
    /// Creates the packages
    /// </summary>
    List<ShipmentPackage> CreatePackages(List<CarrierServiceOption> options, Action<ShipmentPackage, CarrierServiceOption> configurePackage);

    /// <summary>
    /// Creates the packages using a package code
    /// </summary>
    List<ShipmentPackage> CreatePackagesByKey(List<CarrierServiceOption> options,
        Func<CarrierServiceOption, string> getPackageCode,
        Action<ShipmentPackage, CarrierServiceOption> configurePackage);
}
