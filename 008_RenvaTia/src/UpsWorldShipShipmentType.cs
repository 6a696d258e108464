using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.UPS.Enums;

/// <summary>
/// UPS shipment type for shipments that are processed through WorldShip
/// </summary>
public class UpsWorldShipShipmentType : ShipmentTypeBase2
{
    /// <summary>
    /// WorldShip prints its own labels
    /// </summary>
    public override bool SupportsLabels
    {
        get { return false; }
    }

    /// <summary>
    /// The code of this shipment type
    /// </summary>
    public override ShipmentTypeCode ShipmentTypeCode
    {
        get { return ShipmentTypeCode.UpsWorldShip; }
    }

    /// <summary>
    /// Shipments of this type are processed by WorldShip
    /// </summary>
    public override bool RequiresWorldShip
    {
        get { return true; }
    }

    /// <summary>
    /// Create the settings control for this shipment type
    /// </summary>
    protected override ISettingsPanel CreateSettingsControl()
    {
        UpsSettingsControl control = new UpsSettingsControl();
        control.Initialize(ShipmentTypeCode);
        return control;
    }

    /// <summary>
    /// Create the store that holds the accounts of this shipment type
    /// </summary>
    protected override AccountFactory CreateAccountStore()
    {
        return new UpsAccountStore();
    }

    /// <summary>
    /// Get the service types that are not excluded
    /// </summary>
    public override IEnumerable<int> GetAvailableServiceTypes(OnTracRateRequestContext context)
    {
        return Enum.GetValues(typeof(UpsServiceType)).Cast<int>().ToList()
            .Except(GetExcludedServiceTypes(context))
            .ToList();
    }

    /// <summary>
    /// Get the warnings to show for the shipment
    /// </summary>
    public override List<string> GetWorldShipWarnings(ShipmentEntity shipment)
    {
        if (shipment.Ups.WorldShipStatus == 1)
        {
            return new List<string> { StringResources.GetString("", 12) };
        }

        return base.GetWorldShipWarnings(shipment);
    }

    /// <summary>
    /// Add the template elements of this shipment type
    /// </summary>
    public override void AddLabelActions(OrderFieldRegistry container, Func<ShipmentEntity> shipment, Func<ShipmentEntity> lastShipment)
    {
        container.AddElement(StringResources.GetString("", 3),
            () => lastShipment().Ups.UspsTrackingNumber,
            OrderFieldRegistry.If(() => shipment().Processed));
    }

    /// <summary>
    /// Validate the shipment before it is processed
    /// </summary>
    public override OnTracTrackingResult ValidateShipment(ShipmentEntity shipment)
    {
        if (shipment.Ups.WorldShipStatus == 1)
        {
            throw new ShippingException(StringResources.GetString("", 12));
        }

        return base.ValidateShipment(shipment);
    }

    /// <summary>
    /// Indicates whether Mail Innovations is enabled for WorldShip
    /// </summary>
    public override bool IsMailInnovationsEnabled()
    {
        return ShippingSettingsLoader.Fetch().WorldShipMailInnovationsEnabled;
    }

    /// <summary>
    /// Create the rate calculator for the shipment
    /// </summary>
    public override BestRateAccount CreateRateCalculator(ShipmentEntity shipment)
    {
        return new RateCalculator();
    }
}
