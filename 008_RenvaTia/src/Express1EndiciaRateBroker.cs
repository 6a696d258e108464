using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;

/// <summary>
/// Express1-for-endicia broker of best rate shipments
/// </summary>
public class Express1EndiciaRateBroker : EndiciaRateBroker
{
    /// <summary>
    /// Constructor
    /// </summary>
    public Express1EndiciaRateBroker() : base(new Express1EndiciaShipmentType(), new EndiciaExpress1AccountRepository())
    { }

    /// <summary>
    /// Adds the broker exceptions for the shipment
    /// </summary>
    public override BrokerRateGroup AddBrokerExceptions(ShipmentEntity shipment, List<BrokerException> exceptions)
    {
        BrokerRateGroup result = base.AddBrokerExceptions(shipment, exceptions);

        // Mark the rates as Express1 rates
        result.Rates.ForEach(r => r.ShipmentType = ShipmentTypeCode.Express1Endicia);

        return result;
    }

    /// <summary>
    /// Load the broker settings
    /// </summary>
    public override void LoadBrokerSettings(IRateFilter filter)
    {
        // no-op
    }

    /// <summary>
    /// Gets the description of the account
    /// </summary>
    protected override string GetAccountDescription(EndiciaAccountEntity account)
    {
        return account.Description;
    }
}
