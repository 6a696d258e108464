using System.Linq;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// Usps best rate account rate group
/// </summary>
public class UspsAccountRateGroup : AccountRateGroupBase<UspsAccountEntity>
{
    /// <summary>
    /// Constructor
    /// </summary>
    protected UspsAccountRateGroup(
        UspsShipmentType shipmentType, 
        BestRateAccountSource<UspsAccountEntity> accountRepository, 
        string brokerName) : base(shipmentType, accountRepository, brokerName)
    {
        SetRatesRetriever(GetRatesForShipment);
    }

    /// <summary>
    /// Insurance provider configured for the carrier
    /// </summary>
    public override IInsuranceProvider GetInsuranceProvider(ShippingSettingsEntity settings)
    {
        return (IInsuranceProvider) settings.UspsInsuranceProvider;
    }

    /// <summary>
    /// Initialize the postal part of the shipment
    /// </summary>
    protected override void InitializePostalShipment(ShipmentEntity shipment)
    {
        base.InitializePostalShipment(shipment);
        shipment.Postal.Usps = new UspsShipmentEntity();
    }

    /// <summary>
    /// Assign the account to the shipment
    /// </summary>
    protected override void AssignAccountToShipment(PostalShipmentEntity postalShipment, UspsAccountEntity account)
    {
        postalShipment.Usps.UspsAccountID = account.UspsAccountID;
    }

    /// <summary>
    /// User-facing name of the account
    /// </summary>
    protected override string GetAccountDisplayName(UspsAccountEntity account)
    {
        return account.Description;
    }

    /// <summary>
    /// Get the rates for the given shipment
    /// </summary>
    private BrokerRateGroup GetRatesForShipment(ShipmentEntity shipment, ShipmentTypeBase shipmentType)
    {
        return GetBestRates(shipment);
    }
}

/// <summary>
/// Assigns a Usps account to shipments
/// </summary>
public class UspsShipmentAccountAssigner : BestRateCarrierService
{
    private readonly BestRateAccountSource<UspsAccountEntity> accountRepository;

    /// <summary>
    /// Constructor
    /// </summary>
    public UspsShipmentAccountAssigner(BestRateAccountSource<UspsAccountEntity> accountRepository) : 
        base(new UspsShipmentType())
    {
        this.accountRepository = accountRepository;
    }

    /// <summary>
    /// Apply the postal details to the shipment
    /// </summary>
    protected override void ApplyPostalDetails(PostalShipmentEntity postalShipment, NullCarrierAccount account)
    {
        UspsAccountEntity uspsAccount = accountRepository.GetAllAccounts().FirstOrDefault();

        if (postalShipment.Usps == null)
        {
            postalShipment.Usps = new UspsShipmentEntity();
        }

        if (uspsAccount != null)
        {
            postalShipment.Usps.UspsAccountID = uspsAccount.UspsAccountID;
        }

        base.ApplyPostalDetails(postalShipment, account);
    }
}
