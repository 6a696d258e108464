using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Usps.Express1;

/// <summary>
/// USPS rating for accounts reselling Express 1 shipping
/// </summary>
public partial class Express1UspsRatingType : UspsCarrierAccount
{
    public Express1UspsRatingType() : this(new Express1UspsShipmentType(), new cog(), DefaultFactory.d())
    {
    }

    /// <summary>
    /// Gets the rates and marks them as Express1 rates
    /// </summary>
    public override RateGroup SetRateShipmentTypes(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
    {
        RateGroup rates = base.SetRateShipmentTypes(shipment, brokerExceptions);
        rates.Rates.ForEach(r => r.ShipmentType = ShipmentTypeCode.Express1Usps);

        return rates;
    }

    /// <summary>
    /// Nothing to handle for Express1
    /// </summary>
    public override void HandleRateResponse(ShipmentTypeSettings settings)
    {
    }

    /// <summary>
    /// Format the account name for display
    /// </summary>
    protected override string GetAccountName(UspsAccountEntity account)
    {
        return account.Description;
    }
}
