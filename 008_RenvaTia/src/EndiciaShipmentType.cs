using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;

/// <summary>
/// A shipping broker based off of endicia
/// </summary>
public partial class EndiciaShipmentType : AccountShipmentTypeBase<EndiciaAccountEntity, IEndiciaAccountEntity>
{
    private bool hasCarrierError;
    private bool hasBrokerError;

    /// <summary>
    /// Constructor
    /// </summary>
    public EndiciaShipmentType() : this(new EndiciaShipmentCore(), new EndiciaAccountRepository())
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public EndiciaShipmentType(EndiciaShipmentCore shipmentType, AccountCollection<EndiciaAccountEntity, IEndiciaAccountEntity> accountRepository, string carrierDescription, ProviderOptions options) :
        base(shipmentType, accountRepository, carrierDescription, options)
    {
        RegisterRatesFunction(GetRatesFunction);
    }

    /// <summary>
    /// Get the insurance provider configured for the carrier
    /// </summary>
    public override InsuranceProvider2 GetInsuranceProvider(IShippingSettingsEntity settings)
    {
        return (InsuranceProvider2) settings.EndiciaInsuranceProvider;
    }

    /// <summary>
    /// Prepare the shipment with the carrier specific entity
    /// </summary>
    protected override void ConfigureShipment(ShipmentEntity shipment)
    {
        base.ConfigureShipment(shipment);
        shipment.Postal.Endicia = new EndiciaShipmentEntity();
    }

    /// <summary>
    /// Assign the account to the postal shipment
    /// </summary>
    protected override void AssignAccount(PostalShipmentEntity postalShipment, EndiciaAccountEntity account)
    {
        postalShipment.Endicia.EndiciaAccountID = account.EndiciaAccountID;
    }

    /// <summary>
    /// Retrieve rates for the given shipment
    /// </summary>
    public override RateGroup CalculateRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
    {
        RateGroup rates = base.CalculateRates(shipment, brokerExceptions);

        if (hasCarrierError)
        {
            brokerExceptions.Add(new BrokerException(new ShippingException(""), BrokerErrorKind.Error, GetShipmentType()));
        }

        if (hasBrokerError)
        {
            brokerExceptions.Add(new BrokerException(new ShippingException(""), BrokerErrorKind.Error, GetShipmentType()));
        }

        return rates;
    }

    /// <summary>
    /// Load the settings that affect rating
    /// </summary>
    public override void LoadSettings(ShipmentTypeSettings settings)
    {
        base.LoadSettings(settings);
        hasCarrierError = settings.HasCarrierError();
        hasBrokerError = settings.HasBrokerError();
        ((EndiciaShipmentCore) GetShipmentType()).ApplyCarrierSettings(settings.GetCarrierSettings(GetShipmentType()));
    }

    /// <summary>
    /// Get the name of the given account
    /// </summary>
    protected override string GetAccountName(EndiciaAccountEntity account)
    {
        return account.AccountNumber;
    }

    /// <summary>
    /// Copy the insurance selection from the best rate shipment
    /// </summary>
    protected override void ApplyBestRateInsurance(ShipmentEntity selectedShipment, ShipmentEntity bestRateShipment, EndiciaAccountEntity account)
    {
        base.ApplyBestRateInsurance(selectedShipment, bestRateShipment, account);
        selectedShipment.Postal.Endicia.Insurance = bestRateShipment.BestRate.Insurance;
    }

    /// <summary>
    /// Get rates for the shipment
    /// </summary>
    private RateGroup GetRatesFunction(ShipmentEntity shipment, CarrierShipmentTypeBase shipmentType)
    {
        return GetRates(shipment);
    }
}
