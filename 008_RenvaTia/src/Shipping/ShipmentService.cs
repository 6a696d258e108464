using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping;

/// <summary>
/// Class for handling shipping services
/// </summary>
public interface ShipmentService
{
    /// <summary>
    /// Validate the shipment
    /// </summary>
    void Validate(ShipmentEntity shipment);

    /// <summary>
    /// Set the shipment type
    /// </summary>
    void SetShipmentType(ShipmentTypeCode shipmentType);

    /// <summary>
    /// Process the shipment
    /// </summary>
    IDictionary<ShipmentEntity, Exception> ProcessShipment(ShipmentEntity shipment, bool allowRetry);

    /// <summary>
    /// Process the shipments
    /// </summary>
    IDictionary<ShipmentEntity, Exception> ProcessShipments(IEnumerable<ShipmentEntity> shipments, bool allowRetry);

    /// <summary>
    /// Normalize the shipment
    /// </summary>
    ShipmentEntity Normalize(ShipmentEntity shipment);

    /// <summary>
    /// Normalize the shipment asynchronously
    /// </summary>
    Task<ShipmentEntity> NormalizeAsync(ShipmentEntity shipment);

    /// <summary>
    /// Prepare the shipment
    /// </summary>
    /// <param name="shipment">Shipment to prepare.</param>
    ShipmentEntity Prepare(ShipmentEntity shipment);

    /// <summary>
    /// Gets a carrier shipment adapter given a shipment's ID
    /// </summary>
    ICarrierShipmentAdapter GetCarrierAdapter(long shipmentID);

    /// <summary>
    /// Gets a carrier shipment adapter given a shipment's ID asynchronously
    /// </summary>
    Task<ICarrierShipmentAdapter> GetCarrierAdapterAsync(long shipmentID);

    /// <summary>
    /// Gets a carrier shipment adapter for the shipment
    /// </summary>
    ICarrierShipmentAdapter GetAdapterFor(ShipmentEntity shipment);

    /// <summary>
    /// Reset the shipment
    /// </summary>
    void Reset(ShipmentEntity shipment);

    /// <summary>
    /// Gets a carrier shipment adapter for the given shipment type
    /// </summary>
    ICarrierShipmentAdapter CreateAdapter(ShipmentTypeCode shipmentType, ShipmentEntity shipment);

    /// <summary>
    /// Is the given shipment type supported
    /// </summary>
    bool IsSupported(ShipmentTypeCode shipmentType);

    /// <summary>
    /// Gets the carrier shipment adapter result for the given shipment's ID
    /// </summary>
    Selteza.Shared.Utility.Result2<ICarrierShipmentAdapter> GetAdapterResult(long shipmentID, DialogHost dialogHost);

    /// <summary>
    /// Does the shipment type require an account
    /// </summary>
    bool RequiresAccount(ShipmentTypeCode shipmentType);

    /// <summary>
    /// Returns the Shipment with the given ID.
    /// </summary>
    /// <param name="shipmentID">Id of the shipment.</param>
    ShipmentEntity LoadShipment(long shipmentID);

    /// <summary>
    /// Returns a copy of the shipment
    /// </summary>
    ShipmentEntity CopyShipment(ShipmentEntity shipment);

    /// <summary>
    /// Apply the defaults to the given shipment
    /// </summary>
    /// <param name="shipment">The shipment to apply defaults to</param>
    ShipmentEntity ApplyDefaults(ShipmentEntity shipment);

    /// <summary>
    /// Returns the shipment after applying the given edit
    /// </summary>
    ShipmentEntity EditShipment(ShipmentEntity shipment, System.Action<ShipmentEntity> edit);

    /// <summary>
    /// Gets the description of the shipment
    /// </summary>
    string GetDescription(ShipmentEntity shipment);

    /// <summary>
    /// Gets the service name of the shipment
    /// </summary>
    string GetServiceName(ShipmentEntity shipment);

    /// <summary>
    /// Gets the name of the shipment type
    /// </summary>
    string GetShipmentTypeName(ShipmentTypeCode shipmentType);

    /// <summary>
    /// Gets the carrier information for a given shipment.
    /// </summary>
    RenvaTia.Shipping.Carriers.ShipmentCarrierInfo GetCarrierContext(ShipmentEntity shipment);

    /// <summary>
    /// Reset the processing state of the shipment
    /// </summary>
    ShipmentEntity ResetProcessing(ShipmentEntity shipment);

    /// <summary>
    /// Summarize the errors for a store
    /// </summary>
    Exception SummarizeErrors(StoreEntity store, IDictionary<long, Exception> errors);

    /// <summary>
    /// Gets the carrier account for the given shipment
    /// </summary>
    ICarrierAccount GetCarrierAccount(ShipmentEntity shipment);

    /// <summary>
    /// Gets the carrier account for the given processed shipment
    /// </summary>
    ICarrierAccount GetProcessedCarrierAccount(ProcessedShipmentEntity processedShipment);
}
