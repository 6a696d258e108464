using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;

/// <summary>
/// Rate provider for Express1 Endicia accounts
/// </summary>
public partial class Express1EndiciaRateProvider : PostalRateServiceBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public Express1EndiciaRateProvider() : this(
        new Express1EndiciaShipmentType(),
        new EndiciaAccountRepository(),
        EndiciaSettingsFactory.Create()
    )
    {
    }

    /// <summary>
    /// Get rates for the shipment
    /// </summary>
    public override ShipmentRateResultSet GetRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
    {
        // The base class gathers the rates and records any broker failures in brokerExceptions.
        ShipmentRateResultSet rates = base.GetRates(shipment, brokerExceptions);

        // Rates from the base class are re-tagged so each one reports Express1 Endicia as its
        // shipment type, not the vendor's type. Without this, a chosen rate would be handled as
        // the vendor's shipment.
        rates.Rates.ForEach(r => r.ShipmentType = ShipmentTypeCode.Express1Endicia);

        return rates;
    }

    /// <summary>
    /// Prepares the shipment; nothing is needed for Express1 Endicia
    /// </summary>
    public override void PrepareShipment(PostProcessingContext context)
    {
    }

    /// <summary>
    /// Get the account description for the given account
    /// </summary>
    protected override string GetAccountDescription(EndiciaAccountEntity account)
    {
        // The description is returned exactly as stored, with nothing added.
        return account.Description;
    }
}
