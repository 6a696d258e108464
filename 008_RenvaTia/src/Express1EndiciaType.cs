using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;

/// <summary>
/// A shipping broker based off of Express1 for Endicia
/// </summary>
public partial class Express1EndiciaType : EndiciaShipmentType
{
    /// <summary>
    /// Constructor
    /// </summary>
    public Express1EndiciaType() : this(new Express1EndiciaShipmentType(), new Express1AccountRepository(), DefaultFactory.Create())
    {
    }

    /// <summary>
    /// Retrieve rates for the given shipment
    /// </summary>
    public override RateGroup CalculateRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
    {
        RateGroup results = base.CalculateRates(shipment, brokerExceptions);
        results.Rates.ForEach(x => x.ShipmentType = ShipmentTypeCode.Express1Endicia);
        return results;
    }

    /// <summary>
    /// Settings are not loaded for this broker
    /// </summary>
    public override void LoadSettings(ShipmentTypeSettings settings)
    {
    }

    /// <summary>
    /// Get the name of the given account
    /// </summary>
    protected override string GetAccountName(EndiciaAccountEntity account)
    {
        return account.Description;
    }
}
