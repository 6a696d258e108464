using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.OnTrac;
using RenvaTia.Shipping.Settings.Origin;

/// <summary>
/// ShipmentTyoe implementation for OnTrac
/// </summary>
public class AccountRepository : CarrierShipmentTypeBase
{
    /// <summary>
    /// Gets the shipment type code.
    /// </summary>
    public override ShipmentTypeCode ShipmentType => ShipmentTypeCode.OnTrac;

    /// <summary>
    /// Determines whether the shipment type is account based
    /// </summary>
    public override bool IsAccountBased => true;

    /// <summary>
    /// Determines whether the shipment type can be tracked
    /// </summary>
    public override bool IsTrackable => true;

    /// <summary>
    /// Determines whether any OnTrac accounts exist
    /// </summary>
    public override bool HasAccounts => OnTracAccountManager.Accounts.Any();

    /// <summary>
    /// Creates the label retriever for the given context
    /// </summary>
    protected override IRateCalculator CreateLabelRetriever(RateContext context)
    {
        return new OnTracLabelRetriever(context);
    }

    /// <summary>
    /// Gets the package requests of the given shipment
    /// </summary>
    public override IEnumerable<PackageDetail> GetPackageRequests(ShipmentEntity shipment)
    {
        if (shipment.OnTrac == null)
        {
            BestRateHelper.EnsureShipmentLoaded(shipment);
        }

        return new List<PackageDetail> { new OnTracPackageDetail(shipment) };
    }

    /// <summary>
    /// Gets the service types that are not available
    /// </summary>
    public override IEnumerable<int> GetExcludedServiceCodes(ServiceFilter filter)
    {
        return EnumHelper.GetEnumList<OnTracServiceType>()
            .Select(entry => entry.Value)
            .Cast<int>()
            .Except(GetAvailableServiceTypes(filter));
    }

    /// <summary>
    /// Gets the packaging types that are not available
    /// </summary>
    public override IEnumerable<int> GetExcludedPackagingCodes(PackagingFilter filter)
    {
        return EnumHelper.GetEnumList<OnTracPackageType>()
            .Select(entry => entry.Value)
            .Cast<int>()
            .Except(GetAvailablePackageTypes(filter));
    }

    /// <summary>
    /// Gets the packaging type names, including those used by the given shipments
    /// </summary>
    public override Dictionary<int, string> GetPackagingTypeNames(List<ShipmentEntity> shipments, PackagingFilter filter)
    {
        return GetAvailablePackageTypes(filter)
            .Cast<OnTracPackageType>()
            .Union(shipments
                .Select(shipment => shipment.OnTrac)
                .Where(onTrac => onTrac != null)
                .Select(onTrac => (OnTracPackageType) onTrac.PackagingType))
            .ToDictionary(packageType => (int) packageType, packageType => EnumHelper.GetDescription(packageType));
    }

    /// <summary>
    /// Load the OnTrac specific data of the shipment
    /// </summary>
    public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
    {
        ShipmentFetcher.LoadChildEntity(this, shipment, shipment, ResourceStrings.GetString("", 15), typeof(OnTracShipmentEntity), refreshIfPresent);
    }

    /// <summary>
    /// Gets the service description of the given shipment
    /// </summary>
    public override string GetServiceDescription(ShipmentEntity shipment)
    {
        return GetServiceDescription((OnTracServiceType) shipment.OnTrac.Service);
    }

    /// <summary>
    /// Gets the service description of the given service value
    /// </summary>
    public override string ParseServiceName(string value)
    {
        ServiceResult<int> service = ResultFactory.ParseInt(value);
        return service.Match(GetServiceDescription, ex => ResourceStrings.GetString("", 18));
    }

    /// <summary>
    /// Gets the description of the service type
    /// </summary>
    private string GetServiceDescription(OnTracServiceType service)
    {
        return EnumHelper.GetDescription(service);
    }

    /// <summary>
    /// Gets the description of the service type value
    /// </summary>
    private string GetServiceDescription(int service)
    {
        return GetServiceDescription((OnTracServiceType) service);
    }

    /// <summary>
    /// Returns all OnTrac service types
    /// </summary>
    public static IEnumerable<OnTracServiceType> GetServiceTypes => EnumHelper.GetEnumList<OnTracServiceType>().Select(entry => entry.Value);

    /// <summary>
    /// Creates the request fields of the given shipment
    /// </summary>
    public override RatingRequest CreateRequestFields(ShipmentEntity shipment)
    {
        RatingRequest request = new RatingRequest();
        OnTracShipmentEntity onTrac = shipment.OnTrac;
        OnTracAccountEntity account = OnTracAccountManager.GetAccount(onTrac.OnTracAccountID);

        request.SetAccountNumber(account == null ? "" : account.AccountNumber.ToString());
        request.SetService(onTrac.Service);
        request.SetPackagingType(onTrac.PackagingType);
        request.SetLength(onTrac.DimsLength);
        request.SetWidth(onTrac.DimsWidth);
        request.SetHeight(onTrac.DimsHeight);

        return request;
    }

    /// <summary>
    /// Creates the rate request of the given shipment
    /// </summary>
    public override PackageAdapter CreateRateRequest(ShipmentEntity shipment, int packageIndex)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException(ResourceStrings.GetString("", 4));
        }

        PackageAdapter adapter = new PackageAdapter(shipment, null,
            new BestRateShipmentLoader(shipment, shipment.OnTrac, shipment.OnTrac, shipment.OnTrac),
            new EntityHolder(shipment.OnTrac));
        adapter.SetWeight(shipment.TotalWeight);

        return adapter;
    }

    /// <summary>
    /// Reset the OnTrac specific fields of the shipment
    /// </summary>
    public override void ClearShipmentFields(ShipmentEntity shipment)
    {
        if (shipment.OnTrac == null)
        {
            shipment.OnTrac = new OnTracShipmentEntity(shipment.ShipmentID);
        }

        OnTracShipmentEntity onTrac = shipment.OnTrac;

        onTrac.DeclaredValue = 0;
        onTrac.IsCod = false;
        onTrac.CodType = (int) OnTracCodType.None;
        onTrac.CodAmount = 0;
        onTrac.PackagingType = (int) OnTracPackageType.Package;

        onTrac.InsurancePennyOne = false;
        onTrac.InsuranceValue = 0;
        onTrac.Insurance = false;

        // Set to an invalid value so that the db gets the correct default value of the
        // thermal type for the selected output format type. 
        shipment.OnTrac.RequestedLabelFormat = (int) ThermalLanguage.None;

        base.ClearShipmentFields(shipment);
    }

    /// <summary>
    /// Apply the defaults to the given profile
    /// </summary>
    public override void ApplyProfileDefaults(ShippingProfileEntity profile)
    {
        base.ApplyProfileDefaults(profile);

        profile.OriginID = (long) OriginType.Account;

        // Set OnTrad properties
        OnTracProfileEntity onTrac = profile.OnTrac;

        onTrac.OnTracAccountID = OnTracAccountManager.Accounts.Count > 0 ? OnTracAccountManager.Accounts[0].OnTracAccountID : 0;

        onTrac.Service = (int) OnTracServiceType.OnTracGround;
        onTrac.SaturdayDelivery = false;
        onTrac.SignatureRequired = false;
        onTrac.PackagingType = (int) OnTracPackageType.Package;
        onTrac.ResidentialDetermination = (int) ResidentialDetermination.CommercialIfCompany;

        onTrac.Reference1 = string.Empty;
        onTrac.Reference2 = string.Empty;
        onTrac.Instructions = string.Empty;
    }

    /// <summary>
    /// Apply the insurance settings to the shipment
    /// </summary>
    public override void ApplyInsuranceSettings(ShipmentEntity shipment)
    {
        base.ApplyInsuranceSettings(shipment);

        ShippingSettingsEntity settings = SettingsProvider.Fetch();
        shipment.InsuranceProvider = settings.OnTracInsuranceProvider;
        shipment.OnTrac.InsurancePennyOne = settings.OnTracInsurancePennyOne;

        shipment.Insurance = shipment.OnTrac.Insurance;

        if (shipment.Insurance && shipment.InsuranceProvider == (int) InsuranceProvider.Carrier)
        {
            shipment.OnTrac.DeclaredValue = shipment.OnTrac.InsuranceValue;
        }
        else
        {
            // By default we want the declared value to be the min of the $100 or the total value of the products, regardless if insurance is on
            shipment.OnTrac.DeclaredValue = Math.Min(100m, shipment.OnTrac.InsuranceValue);
        }

        shipment.RequestedLabelFormat = shipment.OnTrac.RequestedLabelFormat;
    }

    /// <summary>
    /// Creates the processing policy
    /// </summary>
    protected override IRateSettings CreateProcessingPolicy() => new OnTracCustomsManager();

    /// <summary>
    /// Create the label documents
    /// </summary>
    public override void GenerateLabels(DocumentGenerator generator, Func<ShipmentEntity> shipmentRetriever, Func<ShipmentEntity> shipmentRetrieverForTemplate)
    {
        Lazy<List<DocumentItem>> carrierSuppliedEtdDocument = new Lazy<List<DocumentItem>>(() => CreateCarrierSuppliedEtdDocuments(shipmentRetriever));

        generator.AddDocument("LabelImage", new DocumentSource(generator.Name, shipmentRetriever, carrierSuppliedEtdDocument, () => ImageFormat.Png), DocumentGenerator.When(() => shipmentRetriever().Processed));
    }

    /// <summary>
    /// Creates any carrier supplied documents
    /// </summary>
    private static List<DocumentItem> CreateCarrierSuppliedEtdDocuments(Func<ShipmentEntity> shipmentRetriever)
    {
        if (shipmentRetriever == null)
        {
            throw new ArgumentNullException(nameof(shipmentRetriever));
        }

        List<DocumentItem> documents = new List<DocumentItem>();

        // Load the stored labels
        List<ShipmentLabel> labels = ShipmentLabelRepository.Fetch(shipmentRetriever().ShipmentID);
        if (labels.Count > 0)
        {
            ShipmentLabel labelToPrint = labels.Single(e => e.Label == ResourceStrings.GetString("", 14));
            documents.Add(new DocumentItem(null, ResourceStrings.GetString("", 17), DocumentKind.CarrierSpecific, labelToPrint));
        }

        return documents;
    }

    /// <summary>
    /// Get the tracking info for the given shipment
    /// </summary>
    public override ShippingResult TrackShipment(ShipmentEntity shipment)
    {
        try
        {
            OnTracWebClient onTracClient = new OnTracWebClient(GetAccount(shipment), new LogEntryFactory());
            return onTracClient.Track(shipment.TrackingNumber);
        }
        catch (OnTracException ex)
        {
            throw new ShippingException(ex.Message, ex);
        }
    }

    /// <summary>
    /// Get the web URL for the specified tracking number
    /// </summary>
    protected override string BuildTrackingReference(ShipmentEntity shipment)
    {
        return ResourceStrings.GetString("", 7) + shipment.TrackingNumber;
    }

    /// <summary>
    /// Gets the OnTrac specific account associated with the shipment
    /// </summary>
    public static OnTracAccountEntity GetAccount(ShipmentEntity shipment)
    {
        OnTracAccountEntity matchingAccount = OnTracAccountManager.GetAccount(shipment.OnTrac.OnTracAccountID);
        if (matchingAccount == null)
        {
            throw new OnTracException("Cannot find account associated with shipment.");
        }

        return matchingAccount;
    }

    /// <summary>
    /// Whether the given shipment supports automatic tracking
    /// </summary>
    public override bool SupportsAutoTracking(IShipmentEntity shipment) => true;

    /// <summary>
    /// Gets the dim weight of the given shipment
    /// </summary>
    protected override double GetDimensionalWeight(IShipmentEntity shipment)
    {
        return shipment.OnTrac?.DimsAddWeight == true ?
            shipment.OnTrac.DimsWeight :
            0;
    }

    /// <summary>
    /// Returns the logic for rates
    /// </summary>
    public override CarrierAccount GetAccountValidator(ShipmentEntity shipment, ProviderOptions options)
    {
        var restrictedAccounts = options.RestrictedAccounts;
        bool hasUnrestrictedAccount = OnTracAccountManager.AccountsReadOnly.Any(configuredAccount => !restrictedAccounts.Contains(((ICarrierAccount) configuredAccount).AccountId));
        if (hasUnrestrictedAccount)
        {
            return new OnTracRateBroker();
        }

        return new EmptyRateResult();
    }

    /// <summary>
    /// Customs documents are not supported
    /// </summary>
    protected override bool SupportsCustomsDocuments(IShipmentEntity shipment) => false;

    /// <summary>
    /// Update the requested label format
    /// </summary>
    public override void SetLabelFormat(ThermalLanguage thermalLanguage, ShipmentEntity shipment)
    {
        if (shipment.OnTrac != null)
        {
            shipment.OnTrac.RequestedLabelFormat = (int)thermalLanguage;
        }
    }
    
    /// <summary>
    /// Prepares the bucket for update on requested label format.
    /// </summary>
    public override void UpdateLabelFormat(DataAccessAdapter adapter, int requestedLabelFormat, RelationPredicateBucket bucket)
    {
        bucket.Relations.Add(ShipmentEntity.Relations.OnTracShipmentEntityUsingShipmentID);
        adapter.UpdateEntitiesDirectly(new OnTracShipmentEntity { RequestedLabelFormat = requestedLabelFormat }, bucket);
    }
}
