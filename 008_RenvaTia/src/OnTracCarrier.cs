using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.OnTrac;
using RenvaTia.Shipping.Carriers.OnTrac.Enums;

/// <summary>
/// Shipment type for OnTrac
/// </summary>
public class OnTracCarrier : ShipmentTypeBase
{
    /// <summary>
    /// Gets the type code associated with this shipment type
    /// </summary>
    public override ShipmentTypeCode GetShipmentTypeCode() => ShipmentTypeCode.OnTrac;

    /// <summary>
    /// Indicates if accounts are supported
    /// </summary>
    public override bool SupportsAccounts() => true;

    /// <summary>
    /// Indicates if insurance quotes are supported
    /// </summary>
    public override bool SupportsInsuranceQuotes() => true;

    /// <summary>
    /// Determines if there are any accounts to use for rates
    /// </summary>
    public override bool HasAccounts() => OnTracAccountRepository.GetAccounts().Any();

    /// <summary>
    /// Create the request factory for the given connection settings
    /// </summary>
    protected override IWebClient CreateRequestFactory(IConnectionSettings settings) => new OnTracRateShopper(settings);

    /// <summary>
    /// Create the rate filter
    /// </summary>
    protected override AccountFactory CreateRateFilter() => new OnTracRateCalculator();

    /// <summary>
    /// Get the rate sources for the shipment
    /// </summary>
    public override IEnumerable<RateSource> GetShipmentTypes(ShipmentEntity shipment)
    {
        if (shipment.OnTrac == null)
        {
            DefaultProfileManager.SetDefaults(shipment);
        }

        return new List<RateSource>
        {
            new OnTracShipmentAdapter(shipment)
        };
    }

    /// <summary>
    /// Get the service types available to the account
    /// </summary>
    public override IEnumerable<int> GetAvailableServiceTypes(OnTracRateRequestContext request)
    {
        return EnumHelper.GetEnumList<OnTracServiceType>().Select(x => x.Value).Cast<int>().Except(GetAvailableDisabledServiceTypes(request));
    }

    /// <summary>
    /// Get the packaging types available
    /// </summary>
    public override IEnumerable<int> GetAvailablePackagingTypes(OnTracServiceRequestContext request)
    {
        return EnumHelper.GetEnumList<OnTracPackagingType>().Select(x => x.Value).Cast<int>().Except(GetAvailableDisabledPackageTypes(request));
    }

    /// <summary>
    /// Gets the packaging types. 
    /// </summary>
    public override Dictionary<int, string> GetPackagingTypeNames(List<ShipmentEntity> shipments, OnTracServiceRequestContext request)
    {
        IEnumerable<OnTracPackagingType> packages = GetAvailablePackagingTypes(request).Cast<OnTracPackagingType>();

        var shipmentPackages = shipments.Select(s => s.OnTrac)
            .Where(s => s != null)
            .Select(s => (OnTracPackagingType)s.PackagingType);

        var fullList = packages.Union(shipmentPackages);

        return fullList.ToDictionary(i => (int)i, i => EnumHelper.GetDescription(i));
    }

    /// <summary>
    /// Load the shipment data
    /// </summary>
    public override void ApplyShipmentDefaults(ShipmentEntity shipment, bool refreshUI)
    {
        EntityCopier.LoadData(this, shipment, shipment, StringResources.GetString("", 10), typeof(OnTracShipmentEntity), refreshUI);
    }

    /// <summary>
    /// Load the profile data
    /// </summary>
    public override void ApplyProfileDefaults(ShippingProfileEntity profile, bool refreshUI)
    {
        EntityCopier.LoadData(profile, StringResources.GetString("", 14), typeof(OnTracProfileEntity), refreshUI);
    }

    /// <summary>
    /// Gets the description of the service that this shipment is configured with
    /// </summary>
    public override string GetServiceDescription(ShipmentEntity shipment)
    {
        return EnumHelper.GetDescription((OnTracServiceType) shipment.OnTrac.Service);
    }

    /// <summary>
    /// Get available service types
    /// </summary>
    public static IEnumerable<OnTracServiceType> GetServiceTypes() => EnumHelper.GetEnumList<OnTracServiceType>().Select(x => x.Value);

    /// <summary>
    /// Create the request details for the shipment
    /// </summary>
    public override IShipmentRequestDetails CreateShipmentDetails(ShipmentEntity shipment)
    {
        IShipmentRequestDetails details = new IShipmentRequestDetails();
        OnTracShipmentEntity onTrac = shipment.OnTrac;
        OnTracAccountEntity account = OnTracAccountRepository.GetAccount(onTrac.OnTracAccountID);

        details.SetAccountNumber(account == null ? "" : account.AccountNumber.ToString());
        details.SetService(onTrac.Service);
        details.SetPackagingType(onTrac.PackagingType);
        details.SetLength(onTrac.DimsLength);
        details.SetWidth(onTrac.DimsWidth);
        details.SetHeight(onTrac.DimsHeight);

        return details;
    }

    /// <summary>
    /// Create the rate request for the shipment
    /// </summary>
    public override OnTracRateRequest CreateRateRequest(ShipmentEntity shipment, int packageIndex)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException(nameof(shipment));
        }

        OnTracRateRequest request = new OnTracRateRequest(shipment, null,
            new OnTracRateContext(shipment, shipment, shipment.OnTrac, shipment.OnTrac),
            new BestRateRateSearchOptions(shipment.OnTrac));
        request.SetWeight(shipment.TotalWeight);

        return request;
    }

    /// <summary>
    /// Create the rate calculator
    /// </summary>
    protected override IRateSource CreateRateCalculator() => new OnTracShipmentSettings();

    /// <summary>
    /// Create the label settings
    /// </summary>
    public override IRateShopper CreateLabelSettings() => new OnTracLabelSettings();

    /// <summary>
    /// Reset the OnTrac fields of the shipment
    /// </summary>
    public override void ResetShipmentFields(ShipmentEntity shipment)
    {
        OnTracShipmentEntity onTrac = shipment.OnTrac;

        onTrac.DeclaredValue = 0;
        onTrac.IsCod = false;
        onTrac.CodType = 0;
        onTrac.CodAmount = 0;
        onTrac.PackagingType = 0;
        onTrac.InsurancePennyOne = false;
        onTrac.InsuranceValue = 0;

        shipment.OnTrac.RequestedLabelFormat = -1;

        base.ResetShipmentFields(shipment);
    }

    /// <summary>
    /// Reset the OnTrac fields of the profile
    /// </summary>
    public override void ResetProfileFields(ShippingProfileEntity profile)
    {
        base.ResetProfileFields(profile);

        profile.OriginID = 2;

        OnTracProfileEntity onTrac = profile.OnTrac;

        onTrac.OnTracAccountID = OnTracAccountRepository.GetAccounts().Count > 0 ? OnTracAccountRepository.GetAccounts()[0].OnTracAccountID : 0;
        onTrac.Service = 3;
        onTrac.SaturdayDelivery = false;
        onTrac.SignatureRequired = false;
        onTrac.Weight = 0;
        onTrac.DimsProfileID = 0;
        onTrac.DimsLength = 0;
        onTrac.DimsWidth = 0;
        onTrac.DimsHeight = 0;
        onTrac.DimsWeight = 0;
        onTrac.DimsAddWeight = true;
        onTrac.PackagingType = 0;
        onTrac.ResidentialDetermination = 4;
        onTrac.Reference1 = string.Empty;
        onTrac.Reference2 = string.Empty;
        onTrac.Instructions = string.Empty;
    }

    /// <summary>
    /// Apply the given profile to the shipment
    /// </summary>
    public override void ApplyProfileToShipment(ShipmentEntity shipment, ShippingProfileEntity profile)
    {
        base.ApplyProfileToShipment(shipment, profile);

        OnTracShipmentEntity onTrac = shipment.OnTrac;
        OnTracProfileEntity source = profile.OnTrac;

        long? accountID = source.OnTracAccountID == 0 && OnTracAccountRepository.GetAccounts().Count > 0 ?
            OnTracAccountRepository.GetAccounts()[0].OnTracAccountID :
            source.OnTracAccountID;

        EntityFieldMapper.ApplyValue(accountID, onTrac, OnTracShipmentFields.OnTracAccountID);
        EntityFieldMapper.ApplyValue(source.Service, onTrac, OnTracShipmentFields.Service);
        EntityFieldMapper.ApplyValue(source.PackagingType, onTrac, OnTracShipmentFields.PackagingType);
        EntityFieldMapper.ApplyValue(source.SaturdayDelivery, onTrac, OnTracShipmentFields.SaturdayDelivery);
        EntityFieldMapper.ApplyValue(source.SignatureRequired, onTrac, OnTracShipmentFields.SignatureRequired);

        if (source.Weight.HasValue && source.Weight.Value != 0)
        {
            EntityFieldMapper.ApplyValue(source.Weight, shipment, ShipmentFields.ContentWeight);
        }

        EntityFieldMapper.ApplyValue(source.DimsProfileID, onTrac, OnTracShipmentFields.DimsProfileID);
        EntityFieldMapper.ApplyValue(source.DimsWeight, onTrac, OnTracShipmentFields.DimsWeight);
        EntityFieldMapper.ApplyValue(source.DimsLength, onTrac, OnTracShipmentFields.DimsLength);
        EntityFieldMapper.ApplyValue(source.DimsHeight, onTrac, OnTracShipmentFields.DimsHeight);
        EntityFieldMapper.ApplyValue(source.DimsWidth, onTrac, OnTracShipmentFields.DimsWidth);
        EntityFieldMapper.ApplyValue(source.DimsAddWeight, onTrac, OnTracShipmentFields.DimsAddWeight);
        EntityFieldMapper.ApplyValue(source.Reference1, onTrac, OnTracShipmentFields.Reference1);
        EntityFieldMapper.ApplyValue(source.Reference2, onTrac, OnTracShipmentFields.Reference2);
        EntityFieldMapper.ApplyValue(source.Instructions, onTrac, OnTracShipmentFields.Instructions);
        EntityFieldMapper.ApplyValue(source.ResidentialDetermination, shipment, ShipmentFields.ResidentialDetermination);

        CalculateTotalWeight(shipment);
        UpdateInsurance(shipment);
    }

    /// <summary>
    /// Update the insurance data of the shipment.
    /// </summary>
    public override void UpdateInsurance(ShipmentEntity shipment)
    {
        base.UpdateInsurance(shipment);

        ShippingSettingsEntity settings = ShippingSettingsLoader.Fetch();
        shipment.InsuranceProvider = settings.OnTracInsuranceProvider;
        shipment.OnTrac.InsurancePennyOne = settings.OnTracInsurancePennyOne;

        if (shipment.Insurance && shipment.InsuranceProvider == 2)
        {
            shipment.OnTrac.DeclaredValue = shipment.OnTrac.InsuranceValue;
        }
        else
        {
            shipment.OnTrac.DeclaredValue = Math.Min(100, shipment.OnTrac.InsuranceValue);
        }

        shipment.RequestedLabelFormat = shipment.OnTrac.RequestedLabelFormat;
    }

    /// <summary>
    /// Create the shipment processor
    /// </summary>
    protected override ISettingsPanel CreateShipmentProcessor() => new OnTracPostProcessor();

    /// <summary>
    /// Add the label images of the shipment to the registry
    /// </summary>
    public override void GenerateLabelImages(OrderFieldRegistry registry, Func<ShipmentEntity> shipment, Func<ShipmentEntity> loadedShipment)
    {
        Lazy<List<OnTracFormField>> labels = new Lazy<List<OnTracFormField>>(() => BuildLabelRecords(shipment));

        registry.AddElement(StringResources.GetString("", 16),
            new ImageActionNode(registry.GetContext(), shipment, labels, ImageFormat.Png),
            OrderFieldRegistry.When(() => shipment().Processed));
    }

    /// <summary>
    /// Build the label records of the shipment
    /// </summary>
    private static List<OnTracFormField> BuildLabelRecords(Func<ShipmentEntity> shipment)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException(nameof(shipment));
        }

        List<OnTracFormField> fields = new List<OnTracFormField>();
        List<LabelRecord> labels = LabelRepository.GetLabels(shipment().ShipmentID);

        if (labels.Count > 0)
        {
            LabelRecord label = labels.Single(l => l.Label == StringResources.GetString("", 6));
            fields.Add(new OnTracFormField(null, StringResources.GetString("", 10), OnTracLabelTemplate.Default, label));
        }

        return fields;
    }

    /// <summary>
    /// Track the given shipment
    /// </summary>
    public override OnTracTrackingResult TrackShipment(ShipmentEntity shipment)
    {
        try
        {
            OnTracTrackingClient client = new OnTracTrackingClient(GetOnTracAccount(shipment), new OnTracRequestFactory());

            return client.GetTracking(shipment.TrackingNumber);
        }
        catch (OnTracException ex)
        {
            throw new ShippingException(ex.Message, ex);
        }
    }

    /// <summary>
    /// Get the OnTrac account of the shipment
    /// </summary>
    public static OnTracAccountEntity GetOnTracAccount(ShipmentEntity shipment)
    {
        OnTracAccountEntity account = OnTracAccountRepository.GetAccount(shipment.OnTrac.OnTracAccountID);

        if (account == null)
        {
            throw new OnTracException("No OnTrac account found.");
        }

        return account;
    }

    /// <summary>
    /// Indicates if the shipment can be processed
    /// </summary>
    public override bool CanProcess(ShipmentEntity shipment)
    {
        return true;
    }

    /// <summary>
    /// Apply the account to the given context
    /// </summary>
    public override bool TryApplyAccount(ShipmentEntity shipment, OnTracAccountContext context, long accountOverride)
    {
        bool result = false;

        if (shipment.Processed)
        {
            result = true;
        }
        else if (accountOverride == 2 && shipment.OnTrac != null)
        {
            OnTracAccountEntity account = OnTracAccountRepository.GetAccount(shipment.OnTrac.OnTracAccountID) ?? OnTracAccountRepository.GetAccounts().FirstOrDefault();
            if (account != null)
            {
                OnTracAccountContext.Apply(account, "", context);
                result = true;
            }
        }
        else
        {
            result = base.TryApplyAccount(shipment, context, accountOverride);
        }
        return result;
    }

    /// <summary>
    /// Update the total weight of the shipment
    /// </summary>
    public override void CalculateTotalWeight(ShipmentEntity shipment)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException(nameof(shipment));
        }

        shipment.TotalWeight = shipment.ContentWeight;

        if (shipment.OnTrac.DimsAddWeight)
        {
            shipment.TotalWeight += shipment.OnTrac.DimsWeight;
        }
    }

    /// <summary>
    /// Gets the best rate broker
    /// </summary>
    public override BestRateAccount CreateBestRateBroker(ShipmentEntity shipment) => new OnTracBestRateBroker();

    /// <summary>
    /// Indicates if the shipment requires post processing
    /// </summary>
    protected override bool RequiresPostProcessing(ShipmentEntity shipment) => false;

    /// <summary>
    /// Update the shipment Requested Label Format
    /// </summary>
    public override void SetLabelFormat(OnTracLabelFormat labelFormat, ShipmentEntity shipment)
    {
        if (shipment.OnTrac != null)
        {
            shipment.OnTrac.RequestedLabelFormat = (int) labelFormat;
        }
    }

    /// <summary>
    /// Set the field on the entity without dirtying it
    /// </summary>
    public override void UpdateRequestedLabelFormat(RenvaTia.Data.Connection.DataConnection2 dataAccessAdapter,
        int requestedLabelFormat,
        RelationPredicateBucket bucket)
    {
        bucket.Relations.Add(ShipmentEntity.Relations.OnTracShipmentEntityUsingShipmentID);

        dataAccessAdapter.UpdateEntitiesDirectly(new OnTracShipmentEntity { RequestedLabelFormat = requestedLabelFormat }, bucket);
    }
}
