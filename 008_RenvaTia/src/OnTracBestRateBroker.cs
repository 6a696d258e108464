using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;

/// <summary>
/// OnTrac implementation of the best rate broker
/// </summary>
public class OnTracBestRateBroker : BestRateBrokerBase<OnTracAccountEntity>
{
    /// <summary>
    /// Constructor
    /// </summary>
    public OnTracBestRateBroker() : base(new OnTracCarrier(), new OnTracBestRateAccountSource())
    {
    }

    /// <summary>
    /// Apply the best rate shipment data to the OnTrac shipment
    /// </summary>
    protected override void ApplyBestRate(ShipmentEntity shipment, ShipmentEntity bestRateShipment, OnTracAccountEntity account)
    {
        base.ApplyBestRate(shipment, bestRateShipment, account);

        shipment.OnTrac.DimsHeight = bestRateShipment.BestRate.DimsHeight;
        shipment.OnTrac.DimsWidth = bestRateShipment.BestRate.DimsWidth;
        shipment.OnTrac.DimsLength = bestRateShipment.BestRate.DimsLength;
        shipment.OnTrac.DimsWeight = bestRateShipment.BestRate.DimsWeight;
        shipment.OnTrac.DimsAddWeight = bestRateShipment.BestRate.DimsAddWeight;

        GetShipmentType().CalculateTotalWeight(shipment);

        shipment.OnTrac.Service = 3;
        shipment.OnTrac.OnTracAccountID = account.OnTracAccountID;
    }

    /// <summary>
    /// Indicates if the given service is equal to the best
    /// </summary>
    protected override bool IsEqualToBest(object serviceType) => false;

    /// <summary>
    /// Create the OnTrac child entity of the shipment
    /// </summary>
    protected override void CreateOnTracShipment(ShipmentEntity shipment)
    {
        shipment.OnTrac = new OnTracShipmentEntity();
    }

    /// <summary>
    /// The selected service changed
    /// </summary>
    protected override void SetServiceFromRate(ShipmentEntity shipment, object serviceType)
    {
        shipment.OnTrac.Service = (int) serviceType;
    }

    /// <summary>
    /// Gets the insurance provider from the settings
    /// </summary>
    public override IInsuranceProvider GetInsuranceProvider(ShippingSettingsEntity settings)
    {
        return (IInsuranceProvider) settings.OnTracInsuranceProvider;
    }

    /// <summary>
    /// Translate the shipping exception into a broker exception
    /// </summary>
    protected override BrokerException TranslateBrokerException(ShippingException ex)
    {
        if (!ex.Message.ToLower().Contains(StringResources.GetString("", 1)))
        {
            return base.TranslateBrokerException(ex);
        }

        return new BrokerException(ex, BestRateBrokerLabel.Information, GetShipmentType());
    }

    /// <summary>
    /// Gets the description of the account
    /// </summary>
    protected override string GetAccountDescription(OnTracAccountEntity account) => account.Description;
}
