using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Usps.Express1;

/// <summary>
/// Express1 for Usps best rate account rate group
/// </summary>
public class Express1UspsRateGroup : UspsAccountRateGroup
{
    /// <summary>
    /// Constructor
    /// </summary>
    public Express1UspsRateGroup() :
        this(new Express1UspsShipmentType(), new Express1AccountCollection())
    { }

    /// <summary>
    /// Constructor
    /// </summary>
    protected Express1UspsRateGroup(
        UspsShipmentType shipmentType, 
        BestRateAccountSource<UspsAccountEntity> accountRepository) : 
        base(shipmentType, accountRepository, "Express1 for USPS")
    { }

    /// <summary>
    /// Get the  best rate for the given shipment
    /// </summary>
    public override BrokerRateGroup ApplyExpress1ShipmentType(
        ShipmentEntity shipment,
        List<BrokerException> brokerExceptions)
    {
        BrokerRateGroup result = base.ApplyExpress1ShipmentType(shipment, brokerExceptions);
        result.Rates.ForEach(r => r.ShipmentType = ShipmentTypeCode.Express1Usps);

        return result;
    }

    public override void OnBeforeWrite(IRateFilter filter)
    {
    }

    /// <summary>
    /// User-facing name of the account
    /// </summary>
    protected override string GetAccountDisplayName(UspsAccountEntity account)
    {
        return account.Description;
    }
}
