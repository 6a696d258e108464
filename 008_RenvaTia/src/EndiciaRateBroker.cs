using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;

/// <summary>
/// Class for interfacing Best Rates with Endicia
/// </summary>
public class EndiciaRateBroker : AccountRateGroupBase<EndiciaAccountEntity>
{
    private bool voidingRestricted;
    private bool processingRestricted;

    /// <summary>
    /// Initializes a new instance of the <see cref="EndiciaRateBroker"/> class.
    /// </summary>
    public EndiciaRateBroker() : this(new EndiciaShipmentType(), new EndiciaAccountRepository())
    { }

    /// <summary>
    /// Initialize a new instance of the <see cref="EndiciaRateBroker"/> class.
    /// </summary>
    protected internal EndiciaRateBroker(EndiciaShipmentType shipmentType, BestRateAccountSource<EndiciaAccountEntity> accountSource, string certificationName = null)
        : base(shipmentType, accountSource, certificationName)
    {
        SetRateRetriever(GetBrokerRates);
    }

    /// <summary>
    /// Get the insurance provider from the settings
    /// </summary>
    public override IInsuranceProvider GetInsuranceProvider(ShippingSettingsEntity settings)
    {
        return (IInsuranceProvider) settings.EndiciaInsuranceProvider;
    }

    /// <summary>
    /// Update the shipment for best rate
    /// </summary>
    protected override void InitializeEndicia(ShipmentEntity shipment)
    {
        base.InitializeEndicia(shipment);

        shipment.Postal.Endicia = new EndiciaShipmentEntity();
    }

    /// <summary>
    /// Assign the account to the postal shipment
    /// </summary>
    protected override void AssignAccount(PostalShipmentEntity shipment, EndiciaAccountEntity account)
    {
        shipment.Endicia.EndiciaAccountID = account.EndiciaAccountID;
    }

    /// <summary>
    /// Adds the broker exceptions for the shipment
    /// </summary>
    public override BrokerRateGroup AddBrokerExceptions(ShipmentEntity shipment, List<BrokerException> exceptions)
    {
        BrokerRateGroup rates = base.AddBrokerExceptions(shipment, exceptions);

        if (voidingRestricted)
        {
            exceptions.Add(new BrokerException(new ShippingException(StringResources.GetString("", 4)), BestRateBrokerLabel.Silent, ShipmentType));
        }
        if (processingRestricted)
        {
            exceptions.Add(new BrokerException(new ShippingException(StringResources.GetString("", 4)), BestRateBrokerLabel.Silent, ShipmentType));
        }

        return rates;
    }

    /// <summary>
    /// Load the broker settings
    /// </summary>
    public override void LoadBrokerSettings(IRateFilter filter)
    {
        base.LoadBrokerSettings(filter);

        voidingRestricted = filter.IsVoidingRestricted();
        processingRestricted = filter.IsProcessingRestricted();
        ((EndiciaShipmentType) ShipmentType).EnableAccountSelection = filter.IsAccountSelectionEnabled(ShipmentType);
    }

    /// <summary>
    /// Gets the description of the account
    /// </summary>
    protected override string GetAccountDescription(EndiciaAccountEntity account)
    {
        return account.Description;
    }

    /// <summary>
    /// Gets the rates for the shipment
    /// </summary>
    private BrokerRateGroup GetBrokerRates(ShipmentEntity shipment, ShipmentTypeBase shipmentType)
    {
        return GetRates(shipment);
    }
}
