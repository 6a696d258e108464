using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;

/// <summary>
/// Represents class to return rate results for Endicia Express1
/// </summary>
public class Express1EndiciaRateCalculator : EndiciaShipmentTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public Express1EndiciaRateCalculator() : base(new Express1EndiciaShipmentType(), new EndiciaAccountRepository(), ShippingServices.GetDefault()) { }

    /// <summary>
    /// Gets the rate result from a shipment.
    /// </summary>
    /// <param name="shipment">The shipment.</param>
    /// <param name="brokerExceptions">Any exceptions generated while retrieving shipments</param>
    public override ShippingRateResult GetRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
    {
        // Rates come from the shared Endicia base logic, built on the Express1 shipment type
        // passed in the constructor.
        ShippingRateResult rates = base.GetRates(shipment, brokerExceptions);
        // Each rate is retagged as Express1Endicia so callers treat it as a reseller rate rather
        // than a plain Endicia one. ForEach runs on the returned list, so an empty rate list is
        // left unchanged.
        rates.Rates.ForEach(r => r.ShipmentType = ShipmentTypeCode.Express1Endicia);

        return rates;
    }

    /// <summary>
    /// Does nothing when processing completes.
    /// </summary>
    /// <param name="result">The processing result.</param>
    public override void OnProcessingComplete(ShipmentProcessingResult result)
    {
    }

    /// <summary>
    /// Gets the description for an account
    /// </summary>
    protected override string GetAccountDescription(EndiciaAccountEntity account)
    {
        // Uses the account's stored description as it stands, which may be empty.
        return account.Description;
    }
}
