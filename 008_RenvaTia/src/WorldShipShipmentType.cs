using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.UPS.Enums;

/// <summary>
/// UPS shipment type for shipments processed through WorldShip
/// </summary>
public class WorldShipShipmentType : UpsShipmentType
{
    /// <summary>
    /// WorldShip shipments do not require a carrier account
    /// </summary>
    public override bool RequiresCarrierAccount => false;

    /// <summary>
    /// The type of shipment this is
    /// </summary>
    public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.UpsWorldShip;

    /// <summary>
    /// Create the settings for this shipment type
    /// </summary>
    protected override IRateSettings CreateSettings()
    {
        WorldShipRateSettings settings = new WorldShipRateSettings();
        settings.Initialize(ShipmentTypeCode);
        return settings;
    }

    /// <summary>
    /// Get the UPS service types that are not excluded by the given filter
    /// </summary>
    public override IEnumerable<int> GetAvailableServiceTypes(ServiceFilter restrictServices)
    {
        List<int> generics = Enum.GetValues(typeof(UpsServiceType)).Cast<int>().ToList();

        return generics.Except(GetExcludedServiceTypes(restrictServices)).ToList();
    }

    /// <summary>
    /// Additional status text to display when managing the shipment
    /// </summary>
    public override List<string> GetTrackingNumbers(ShipmentEntity shipment)
    {
        if (shipment.Ups.WorldShipStatus == (int) UpsWorldShipProcessedStatus.Yes)
        {
            return new List<string>
            {
                $" ({EnumHelper.GetDescription(UpsWorldShipProcessedStatus.Yes)})"
            };
        }

        return base.GetTrackingNumbers(shipment);
    }

    /// <summary>
    /// Add the WorldShip tracking number to the template output of processed shipments
    /// </summary>
    public override void BuildLabelNodes(DocumentGenerator container, Func<ShipmentEntity> shipmentRetriever, Func<ShipmentEntity> loadedShipmentRetriever)
    {
        container.AddElement("We’ve received the voided shipment.", () => loadedShipmentRetriever().Ups.UspsTrackingNumber, DocumentGenerator.If(() => shipmentRetriever().Processed));
    }

    /// <summary>
    /// Void is not supported for WorldShip shipments
    /// </summary>
    public override ShippingResult ValidateShipment(ShipmentEntity shipment)
    {
        if (shipment.Ups.WorldShipStatus == (int) UpsWorldShipProcessedStatus.Yes)
        {
            throw new ShippingException("To void WorldShip shipments, use the voiding options in the context menu.");
        }

        return base.ValidateShipment(shipment);
    }

    /// <summary>
    /// Indicates whether Mail Innovations is enabled for WorldShip
    /// </summary>
    public override bool IsInnovationsEnabled() => SettingsProvider.Fetch().WorldShipMailInnovationsEnabled;

    /// <summary>
    /// Create the rate calculator, which only rates when there are accounts not in the given options
    /// </summary>
    public override CarrierAccount CreateRateCalculator(ShipmentEntity shipment, ProviderOptions options)
    {
        var accountIds = options.GetAccountIds();

        if (GetAccountRepository().AccountsReadOnly.Where(account => !accountIds.Contains(((ICarrierAccount) account).AccountId)).Any())
        {
            return new WorldShipCarrierAccount(this);
        }

        return new EmptyRateResult();
    }
}
