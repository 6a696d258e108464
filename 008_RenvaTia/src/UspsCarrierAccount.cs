using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

public class UspsCarrierAccount : AccountShipmentTypeBase<UspsAccountEntity, IUspsAccountEntity>
{
    /// <summary>
    /// Constructor
    /// </summary>
    protected UspsCarrierAccount(UspsShipmentType shipmentType, AccountCollection<UspsAccountEntity, IUspsAccountEntity> accounts,
            string settingsPropertyName, ProviderOptions options) :
        base(shipmentType, accounts, settingsPropertyName, options)
    {
        // Rate lookups for the shared broker logic go through the adapter GetRates below.
        RegisterRatesProvider(GetRates);
    }

    /// <summary>
    /// The insurance provider for the USPS carrier, taken from the shipping settings
    /// </summary>
    public override InsuranceProvider2 GetInsuranceProvider(IShippingSettingsEntity settings) =>
        (InsuranceProvider2) settings.UspsInsuranceProvider;

    /// <summary>
    /// Initializes the UspsShipmentEntity of the shipment
    /// </summary>
    protected override void InitializeShipment(ShipmentEntity shipment)
    {
        base.InitializeShipment(shipment);

        // The USPS entity is created after the base initialization, which the assignment relies on
        // to leave Postal set.
        shipment.Postal.Usps = new UspsShipmentEntity();
    }

    /// <summary>
    /// Updates the the PostalShipmentEntity model on the shipment based on the account ID passed in
    /// </summary>
    protected override void ApplyAccount(PostalShipmentEntity model, UspsAccountEntity account)
    {
        model.Usps.UspsAccountID = account.UspsAccountID;
    }

    /// <summary>
    /// The username of the USPS Account
    /// </summary>
    protected override string GetAccountName(UspsAccountEntity account) => account.Username;

    /// <summary>
    /// Updates the shipment based on the best rate we found from other carriers
    /// </summary>
    protected override void ApplyBestRate(ShipmentEntity shipment, ShipmentEntity originalShipment, UspsAccountEntity account)
    {
        // The base class applies the account first; the USPS-specific fields below are set after
        // it so they overwrite whatever the base sets.
        base.ApplyBestRate(shipment, originalShipment, account);

        // Insurance is copied from the best-rate result of the original shipment, so the USPS
        // shipment keeps the insurance chosen during rate shopping.
        shipment.Postal.Usps.Insurance = originalShipment.BestRate.Insurance;
        // Rate shopping is turned off once a best rate has been applied, so the chosen account and
        // service stay fixed.
        shipment.Postal.Usps.RateShop = false;
    }

    /// <summary>
    /// Gets the rates for the shipment
    /// </summary>
    private RateGroup GetRates(ShipmentEntity shipment, CarrierShipmentTypeBase shipmentType)
    {
        return GetRates(shipment);
    }
}
