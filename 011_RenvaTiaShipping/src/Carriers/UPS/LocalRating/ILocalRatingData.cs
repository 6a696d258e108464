using System;
using System.Collections.Generic;
using System.IO;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating;

/// <summary>
/// Local rating data
/// </summary>
public interface ILocalRatingData
{
    /// <summary>
    /// Effective date of the rates
    /// </summary>
    DateTime? EffectiveDate { get; }

    /// <summary>
    /// Expiration date of the rates
    /// </summary>
    DateTime? ExpirationDate { get; }

    /// <summary>
    /// Import a zone file
    /// </summary>
    void ImportZoneFile(Stream fileStream);

    /// <summary>
    /// Import a rate file
    /// </summary>
    void ImportRateFile(Stream fileStream);

    /// <summary>
    /// Remove the rates of the account
    /// </summary>
    void RemoveAccountRates(UpsAccountEntity account);

    /// <summary>
    /// Assign the rates to the account
    /// </summary>
    void AssignAccountRates(UpsAccountEntity account);

    /// <summary>
    /// Reset the data
    /// </summary>
    void Reset();

    /// <summary>
    /// Save the surcharges
    /// </summary>
    void SaveSurcharges(IEnumerable<UpsRateSurchargeEntity> surcharges);

    /// <summary>
    /// Save the rate tables
    /// </summary>
    void SaveRateTables(IEnumerable<UpsPackageRateEntity> packageRates,
        IEnumerable<UpsLetterRateEntity> letterRates,
        IEnumerable<UpsPricePerPoundEntity> pricePerPoundRates);

    /// <summary>
    /// Save the zones
    /// </summary>
    void SaveZones(IEnumerable<UpsLocalRatingZoneEntity> zones);

    /// <summary>
    /// Save the delivery area surcharges
    /// </summary>
    void SaveDeliveryAreaSurcharges(IEnumerable<UpsLocalRatingDeliveryAreaSurchargeEntity> deliveryAreaSurcharges);

    /// <summary>
    /// Get the rates for the shipment
    /// </summary>
    Result2<IEnumerable<IRateDetailLine>> GetShipmentRates(ShipmentEntity shipment);
}
