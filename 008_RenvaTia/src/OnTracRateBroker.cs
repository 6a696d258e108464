using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;

/// <summary>
/// Broker for getting OnTrac rates.
/// </summary>
public partial class OnTracRateBroker : BrokerBase<OnTracAccountEntity, IOnTracAccountEntity>
{
    public OnTracRateBroker() : this(new AccountRepository(), new BrokerAdapter(), DefaultFactory.d()) { }

    /// <summary>
    /// Apply rate data to inProgressShipment
    /// </summary>
    protected override void ApplyBestRateToShipment(ShipmentEntity inProgressShipment, ShipmentEntity rateToApply, OnTracAccountEntity account)
    {
        base.ApplyBestRateToShipment(inProgressShipment, rateToApply, account);

        inProgressShipment.OnTrac.DimsHeight = rateToApply.BestRate.DimsHeight;
        inProgressShipment.OnTrac.DimsWidth = rateToApply.BestRate.DimsWidth;
        inProgressShipment.OnTrac.DimsLength = rateToApply.BestRate.DimsLength;
        inProgressShipment.OnTrac.DimsProfileID = rateToApply.BestRate.DimsProfileID;
        inProgressShipment.OnTrac.DimsWeight = rateToApply.BestRate.DimsWeight;
        inProgressShipment.OnTrac.DimsAddWeight = rateToApply.BestRate.DimsAddWeight;

        inProgressShipment.OnTrac.InsuranceValue = rateToApply.BestRate.InsuranceValue;
        inProgressShipment.OnTrac.Insurance = rateToApply.BestRate.Insurance;

        c().e(inProgressShipment);

        inProgressShipment.OnTrac.OnTracAccountID = account.OnTracAccountID;
    }

    protected override bool CanUseAccount(object service) => false;

    /// <summary>
    /// Create the OnTrac data for the shipment
    /// </summary>
    protected override void CreateCarrierData(ShipmentEntity shipmentEntity)
    {
        shipmentEntity.OnTrac = new OnTracShipmentEntity();
    }

    /// <summary>
    /// Set the service for rating
    /// </summary>
    protected override void ApplyServiceType(ShipmentEntity shipmentEntity, object service)
    {
        shipmentEntity.OnTrac.Service = (int) service;
    }

    /// <summary>
    /// Gets the insurance provider for OnTrac
    /// </summary>
    public override InsuranceProvider2 GetInsuranceProvider(IShippingSettingsEntity settings)
    {
        return (InsuranceProvider2) settings.OnTracInsuranceProvider;
    }

    /// <summary>
    /// Generate an exception based on the shipping exception that occurred while rating
    /// </summary>
    protected override BrokerException CreateBrokerException(ShippingException shippingException)
    {
        if (shippingException.Message.ToLower().Contains("zipcode"))
        {
            return new BrokerException(shippingException, BrokerErrorKind.Error, c());
        }

        return base.CreateBrokerException(shippingException);
    }

    /// <summary>
    /// Create a string based on an account entity
    /// </summary>
    protected override string GetAccountDescription(OnTracAccountEntity account) => account.AccountNumber.ToString();
}
