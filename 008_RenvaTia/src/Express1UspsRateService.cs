/*
 * Gets USPS rates through the shared USPS broker base, then marks every returned rate as an
 * Express1 USPS shipment.
 */
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Usps.Express1;

public partial class Express1UspsRateService : UspsRateBrokerBase
{
    /// <summary>
    /// Supplies its own collaborators: a new Express1 shipment type and account repository, plus
    /// settings fetched once at construction.
    /// </summary>
    public Express1UspsRateService()
        : this(new Express1UspsShipmentType(), new Express1UspsAccountRepository(), ShippingSettingsProvider.Fetch())
    {
        
    }

    public override RateGroup GetRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
    {
        var results = base.GetRates(shipment, brokerExceptions);
        // Overwrites the type on each rate in the returned group, in place.
        results.Rates.ForEach(x => x.ShipmentType = ShipmentTypeCode.Express1Usps);

        return results;
    }

    public override void PrepareRequest(RatingContext context)
    {
    }

    protected override string GetAccountDescription(UspsAccountEntity account)
    {
        return account.Description;
    }
}
