using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.iParcel;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Shipping.ShipSense;

/// <summary>
/// Carry out the carrier specific shipping tasks for iParcel
/// </summary>
[StoreFeature(ProviderKind.Carrier), StoreType(typeof(CarrierShipmentTypeBase), ShipmentTypeCode.iParcel)]
public class IParcelShipmentType : CarrierShipmentTypeBase
{
    private readonly AccountCollection<IParcelAccountEntity, IIParcelAccountEntity> shipmentTypeAccountRepository;
    private readonly AccountContext webClient;

    protected IParcelShipmentType()
    {

    }

    /// <summary>
    /// Constructor
    /// </summary>
    public IParcelShipmentType(AccountCollection<IParcelAccountEntity, IIParcelAccountEntity> shipmentTypeAccountRepository, AccountContext iParcelWebClient)
    {
        this.shipmentTypeAccountRepository = shipmentTypeAccountRepository;
        webClient = iParcelWebClient;
    }

    /// <summary>
    /// What shipment type do we represent
    /// </summary>
    public override ShipmentTypeCode TypeCode => ShipmentTypeCode.iParcel;

    /// <summary>
    /// Is iParcel configured
    /// </summary>
    public override bool HasAccounts => shipmentTypeAccountRepository.GetAccounts().Any();

    /// <summary>
    /// Apply the default values to a new shipment
    /// </summary>
    public override void ApplyShipmentDefaults(ShipmentEntity shipment)
    {
        // Create the package if needed
        if (shipment.IParcel == null)
        {
            shipment.IParcel = new IParcelShipmentEntity(shipment.ShipmentID);
        }

        IParcelShipmentEntity iParcelEntity = shipment.IParcel;
        iParcelEntity.Reference = string.Empty;
        iParcelEntity.TrackByEmail = false;
        iParcelEntity.TrackBySMS = false;
        iParcelEntity.IsDeliveryDutyPaid = true;
        iParcelEntity.RequestedLabelFormat = (int) ThermalLanguage.None;

        IParcelPackageEntity package = CreateDefaultPackage();
        iParcelEntity.Packages.Add(package);
        shipment.IParcel.Packages.RemovedEntitiesTracker = new IParcelPackageCollection();

        package.Weight = shipment.ContentWeight;
        base.ApplyShipmentDefaults(shipment);
    }

    /// <summary>
    /// Creates a new package
    /// </summary>
    public static IParcelPackageEntity CreateDefaultPackage() => new IParcelPackageEntity
    {
        Weight = 0,
        DimsProfileID = 0,
        DimsLength = 0,
        DimsWidth = 0,
        DimsHeight = 0,
        DimsWeight = 0,
        DimsAddWeight = true,
        Insurance = false,
        InsuranceValue = decimal.Zero,
        InsurancePennyOne = false,
        DeclaredValue = decimal.Zero,
        TrackingNumber = string.Empty,
        ParcelNumber = string.Empty,
        SkuAndQuantities = string.Empty
    };

    /// <summary>
    /// Apply ShipSense packaging data to the shipment
    /// </summary>
    protected override void SynchronizePackages(KnowledgebaseEntry wrapper, ShipmentEntity shipment)
    {
        // Create the collection if it hasn't been
        if (shipment.IParcel.Packages.RemovedEntitiesTracker == null)
        {
            shipment.IParcel.Packages.RemovedEntitiesTracker = new IParcelPackageCollection();
        }

        // Let the base apply packaging and other general things
        base.SynchronizePackages(wrapper, shipment);

        // Add packages so that we have as many as the knowledgebase packages
        while (shipment.IParcel.Packages.Count < wrapper.Packages.Count())
        {
            IParcelPackageEntity package = CreateDefaultPackage();
            shipment.IParcel.Packages.Add(package);
        }

        // Remove packages so that we have as many as the knowledgebase packages
        while (shipment.IParcel.Packages.Count > wrapper.Packages.Count())
        {
            shipment.IParcel.Packages.RemoveAt(shipment.IParcel.Packages.Count - 1);
        }
    }

    /// <summary>
    /// Create the package lines for the packages of the shipment
    /// </summary>
    /// <exception cref="iParcelException"></exception>
    public override IEnumerable<PackageDetail> GetPackageLines(ShipmentEntity shipment)
    {
        if (shipment.IParcel == null)
        {
            BestRateHelper.LoadShipmentData(shipment);
        }

        if (!shipment.IParcel.Packages.Any())
        {
            throw new iParcelException("No valid packages found for this shipment.");
        }

        List<PackageDetail> packages = new List<PackageDetail>();

        for (int i = 0; i < shipment.IParcel.Packages.Count; i++)
        {
            IParcelPackageEntity iParcelPackage = shipment.IParcel.Packages[i];

            packages.Add(new PackageDetailEntry(shipment, iParcelPackage, i + 1));
        }

        return packages;
    }

    /// <summary>
    /// Apply data from the defaults to the given profile
    /// </summary>
    public override void ApplyProfileDefaults(ShippingProfileEntity profile)
    {
        base.ApplyProfileDefaults(profile);

        long accountId = shipmentTypeAccountRepository.GetAccounts().Select(x => x.IParcelAccountID).FirstOrDefault();

        profile.IParcel.IParcelAccountID = accountId;
        profile.OriginID = (int) OriginType.Account;
        profile.IParcel.Service = (int) ServiceType.Preferred;
        profile.IParcel.IsDeliveryDutyPaid = false;
        profile.IParcel.TrackByEmail = false;
        profile.IParcel.TrackBySMS = false;
        profile.IParcel.Reference = string.Empty;
        profile.IParcel.SkuAndQuantities = string.Empty;
        profile.IParcel.IsDeliveryDutyPaid = true;
    }

    /// <summary>
    /// Apply the insurance and weight defaults to the shipment
    /// </summary>
    /// <remarks>
    /// This does not save the shipment.
    /// </remarks>
    public override void ApplyInsuranceDefaults(ShipmentEntity shipment)
    {
        base.ApplyInsuranceDefaults(shipment);

        RedistributeWeight(shipment);

        ShippingSettingsEntity iParcelSettings = SettingsProvider.GetSettings();

        // Make sure the insurance flag is set based on the packages are well
        shipment.Insurance = shipment.IParcel.Packages.Any(p => p.Insurance);
        shipment.RequestedLabelFormat = shipment.IParcel.RequestedLabelFormat;

        shipment.InsuranceProvider = shipment.IParcel.Packages.Count > 1 ?
            (int) InsuranceProvider.Carrier :
            iParcelSettings.IParcelInsuranceProvider;

        foreach (IParcelPackageEntity package in shipment.IParcel.Packages)
        {
            package.InsurancePennyOne = iParcelSettings.IParcelInsurancePennyOne;

            if (shipment.Insurance && shipment.InsuranceProvider == (int) InsuranceProvider.Carrier)
            {
                package.DeclaredValue = package.InsuranceValue;
            }
            else
            {
                package.DeclaredValue = decimal.Zero;
            }
        }
    }

    /// <summary>
    /// Gets the package dimensions.
    /// </summary>
    /// <param name="shipment">The shipment.</param>
    /// <returns>
    /// An enumerable of tuples of the packages' dimensions
    /// 0 = Weight
    /// 1 = DimsAddWeight
    /// 2 = DimsWeight
    /// </returns>
    protected override IEnumerable<(double weight, bool dimsAddWeight, double dimsWeight)> GetPackageMetrics(IShipmentEntity shipment) =>
        shipment.IParcel?.Packages?.Select(x => (x.Weight, x.DimsAddWeight, x.DimsWeight));

    /// <summary>
    /// Update the package weight to match the shipment weight.
    /// </summary>
    /// <param name="shipment"></param>
    public static bool RedistributeWeight(ShipmentEntity shipment)
    {
        if (shipment.IParcel.Packages.Sum(x => x.Weight) != shipment.ContentWeight)
        {
            foreach (IParcelPackageEntity package in shipment.IParcel.Packages)
            {
                package.Weight = shipment.ContentWeight / shipment.IParcel.Packages.Count;
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Create the request parameters for the shipment
    /// </summary>
    public override RatingRequest CreateRequestParameters(ShipmentEntity shipment)
    {
        RatingRequest request = new RatingRequest();

        IParcelShipmentEntity iParcelShipment = shipment.IParcel;

        IParcelAccountEntity account = AccountLookup.GetAccount(iParcelShipment.IParcelAccountID);
        request.SetAccountName(account == null ? string.Empty : account.Username);
        request.SetService(iParcelShipment.Service);

        request.SetPackageIndex(0);
        request.SetLength(iParcelShipment.Packages[0].DimsLength);
        request.SetWidth(iParcelShipment.Packages[0].DimsWidth);
        request.SetHeight(iParcelShipment.Packages[0].DimsHeight);

        return request;
    }

    /// <summary>
    /// Create the settings for iParcel shipments
    /// </summary>
    protected override IRateSettings CreateSettings()
    {
        ShipmentSettings settings = new ShipmentSettings();
        settings.SetShipmentType(TypeCode);
        return settings;
    }

    /// <summary>
    /// Create the setup panel for iParcel shipments
    /// </summary>
    protected override IRateCalculator CreateSetupPanel(RateContext context) => new SetupPanel(context);

    /// <summary>
    /// Gets the service types that are not available for the given filter
    /// </summary>
    public override IEnumerable<int> GetExcludedServiceTypes(ServiceFilter filter) =>
        EnumHelper.GetEnumList<ServiceType>().Select(x => (int) x.Value).Except(GetAvailableServiceTypes(filter));

    /// <summary>
    /// Loads the iParcel specific data and the packages for the shipment.
    /// </summary>
    public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
    {
        ShipmentFetcher.LoadShipmentTypeData(this, shipment, shipment, "IParcel", typeof(IParcelShipmentEntity), refreshIfPresent);

        IParcelShipmentEntity iParcelShipment = shipment.IParcel;

        if (refreshIfPresent)
        {
            iParcelShipment.Packages.Clear();
        }

        if (iParcelShipment.Packages.Count == 0)
        {
            // Fetch the related entities
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(iParcelShipment.Packages, new RelationPredicateBucket(IParcelPackageFields.ShipmentID == shipment.ShipmentID));
                iParcelShipment.Packages.Sort((int) IParcelPackageFieldIndex.IParcelPackageID, ListSortDirection.Ascending);
            }

            iParcelShipment.Packages.RemovedEntitiesTracker = new IParcelPackageCollection();
        }

        // Validate that we at least got the packages
        if (shipment.IParcel.Packages.Count == 0)
        {
            throw new NotFoundException("Expected at least one package for this iParcel shipment, but none were found.");
        }
    }

    /// <summary>
    /// Gets the description of the shipment's service
    /// </summary>
    public override string GetServiceDescription(ShipmentEntity shipment) =>
        GetServiceTypeDescription((ServiceType) shipment.IParcel.Service);

    /// <summary>
    /// Gets the description of a service from a string value
    /// </summary>
    public override string ParseServiceName(string apiValue)
    {
        ServiceResult<int> parsedValue = ResultFactory.ParseServiceValue(apiValue);

        return parsedValue.Match(GetServiceTypeDescriptionByServiceTypeValue, ex => "Error while parsing");
    }

    /// <summary>
    /// Gets the service type description.
    /// </summary>
    private string GetServiceTypeDescription(ServiceType serviceType) =>
        EnumHelper.GetDescription(serviceType);

    /// <summary>
    /// Gets the package count for the specified shipment.
    /// </summary>
    /// <param name="shipment"></param>
    /// <returns>Count of packages for the shipment.</returns>
    public override int GetPackageCount(ShipmentEntity shipment)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException(nameof(shipment));
        }

        return shipment.IParcel.Packages.Count;
    }

    /// <summary>
    /// Gets the package adapter for the specified shipment and package index.
    /// </summary>
    /// <param name="shipment"></param>
    /// <param name="packageIndex"></param>
    /// <returns>A package adapter for the package index specified.</returns>
    /// <exception cref="ArgumentException">
    /// Occurs when the packageIndex is out of range for the collection of packages.
    /// </exception>
    public override PackageAdapter CreatePackage(ShipmentEntity shipment, int packageIndex)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException(nameof(shipment));
        }

        if (packageIndex < 0 || packageIndex >= shipment.IParcel.Packages.Count)
        {
            throw new ArgumentException($"{nameof(packageIndex)} [{packageIndex}] is out of range.",
                nameof(packageIndex));
        }

        IParcelPackageEntity iParcelPackage = shipment.IParcel.Packages[packageIndex];

        PackageAdapter adapter =
            new PackageAdapter(shipment, iParcelPackage.IParcelPackageID, iParcelPackage.TrackingNumber,
                new BestRateShipmentLoader(shipment, iParcelPackage, iParcelPackage, iParcelPackage),
                new EntityHolder(iParcelPackage));

        adapter.SetWeight(iParcelPackage.Weight + (iParcelPackage.DimsAddWeight ? iParcelPackage.DimsWeight : 0));

        return adapter;
    }

    /// <summary>
    /// Generate the document elements for the shipment
    /// </summary>
    public override void GenerateDocuments(DocumentGenerator container, Func<ShipmentEntity> shipment, Func<ShipmentEntity> loaded)
    {
        Lazy<List<DocumentItem>> labels = new Lazy<List<DocumentItem>>(() => LoadDocumentItems(shipment));

        container.AddElement("Labels",
            new DocumentSource(container.GetContext(), shipment, labels, () => ImageFormat.Jpeg),
            DocumentGenerator.If(() => shipment().Processed));

        container.AddValue("IParcel", () => GetDocumentData(shipment()));
    }

    /// <summary>
    /// Gets the tracking display text of the shipment
    /// </summary>
    protected override string GetTrackingDisplay(ShipmentEntity shipment) =>
        string.Format("Tracking #: {0}", shipment.TrackingNumber);

    /// <summary>
    /// Load the document items of the labels of the shipment
    /// </summary>
    private static List<DocumentItem> LoadDocumentItems(Func<ShipmentEntity> shipment)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException(nameof(shipment));
        }

        List<ShipmentLabel> labels = ShipmentLabelRepository.GetLabels(shipment().ShipmentID);
        List<DocumentItem> items = new List<DocumentItem>();

        if (labels.Count > 0)
        {
            foreach (ShipmentLabel label in labels)
            {
                items.Add(new DocumentItem(null, "Main", DocumentKind.Primary, label));
            }
        }

        return items;
    }

    /// <summary>
    /// iParcel supports multiple packages
    /// </summary>
    public override bool AllowsMultiplePackages => true;

    /// <summary>
    /// Gets the tracking number of each package in the shipment
    /// </summary>
    public override List<string> GetTrackingNumbers(ShipmentEntity shipment)
    {
        if (!shipment.Processed)
        {
            return new List<string>();
        }

        IParcelShipmentEntity iParcelShipment = shipment.IParcel;

        if (iParcelShipment.Packages.Count == 1)
        {
            return base.GetTrackingNumbers(shipment);
        }

        List<string> trackingNumbers = new List<string>();

        for (int i = 0; i < iParcelShipment.Packages.Count; i++)
        {
            trackingNumbers.Add(string.Format("Package {0}: {1}", i + 1, iParcelShipment.Packages[i].TrackingNumber));
        }

        return trackingNumbers;
    }

    /// <summary>
    /// Get the tracking results of the shipment from iParcel
    /// </summary>
    public override ShippingResult SendRequest(ShipmentEntity shipment)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException(nameof(shipment));
        }

        if (shipment.IParcel == null || shipment.IParcel.Packages.Count == 0)
        {
            throw new ShippingException("Expected at least one package for this iParcel shipment, but none were found.");
        }

        ShippingResult trackingResult;

        try
        {
            IIParcelAccountEntity account = shipmentTypeAccountRepository.Load(shipment.IParcel.IParcelAccountID);
            WebRequestContext context = new WebRequestContext(account.Username, account.Password, true, webClient);
            DataSet trackingData = webClient.Track(context, shipment);

            ShippingResult result = new ShippingResult();
            result.SetSummary(BuildTrackingSummary(trackingData));
            AddTrackingDetails(result, trackingData);
            trackingResult = result;
        }
        catch (Exception ex)
        {
            throw new ShippingException("Error retrieving tracking information from iParcel: " + ex.Message, ex);
        }

        return trackingResult;
    }

    /// <summary>
    /// Build the tracking summary from the tracking data
    /// </summary>
    /// <exception cref="iParcelException"></exception>
    private static string BuildTrackingSummary(DataSet trackingData)
    {
        if (!trackingData.Tables.Contains("Package"))
        {
            throw new iParcelException("iParcel did not return any tracking information.");
        }

        StringBuilder summary = new StringBuilder();
        DataRow packageRow = trackingData.Tables["Package"].Rows[0];

        summary.AppendFormat("Status: {0}", packageRow["Status"]);

        if (packageRow["Status"].ToString().ToUpperInvariant() == "DELIVERED")
        {
            DateTime deliveryDate = DateTime.Parse(packageRow["DeliveryDate"].ToString());
            summary.AppendFormat(", delivered on {0}", deliveryDate.ToString("M/dd/yyyy h:mm tt"));
        }
        else if (trackingData.Tables["Package"].Columns.Contains("EstimatedDeliveryDate"))
        {
            DateTime estimatedDate = DateTime.Parse(trackingData.Tables["Package"].Rows[0]["EstimatedDeliveryDate"].ToString());
            summary.AppendFormat(", should arrive on {0}", estimatedDate.ToString("M/dd/yyyy"));
        }

        if (trackingData.Tables["Package"].Columns.Contains("SignedBy") && !string.IsNullOrEmpty(packageRow["SignedBy"].ToString()))
        {
            summary.AppendFormat(", signed by {0}", packageRow["SignedBy"]);
        }

        return summary.ToString();
    }

    /// <summary>
    /// Add the tracking events of the tracking data to the result
    /// </summary>
    private static void AddTrackingDetails(ShippingResult result, DataSet trackingData)
    {
        for (int i = 0; i < trackingData.Tables["Event"].Rows.Count; i++)
        {
            DateTime eventDate = DateTime.Parse(trackingData.Tables["Event"].Rows[i]["EventDate"].ToString());

            ResponseItem item = new ResponseItem();
            item.SetActivity(trackingData.Tables["Event"].Rows[i]["Description"].ToString());
            item.SetDate(eventDate.ToString("M/dd/yyyy"));
            item.SetTime(eventDate.ToString("h:mm tt"));
            item.SetLocation(GetEventLocation(trackingData, i));

            result.GetDetails().Add(item);
        }
    }

    /// <summary>
    /// Build the location text of the tracking event at the given row
    /// </summary>
    private static string GetEventLocation(DataSet trackingData, int row)
    {
        StringBuilder location = new StringBuilder();

        if (trackingData.Tables["Event"].Columns.Contains("City") &&
            !string.IsNullOrWhiteSpace(trackingData.Tables["Event"].Rows[row]["City"].ToString()))
        {
            location.Append(string.Concat(trackingData.Tables["Event"].Rows[row]["City"], ", "));
        }

        if (trackingData.Tables["Event"].Columns.Contains("State") &&
            !string.IsNullOrWhiteSpace(trackingData.Tables["Event"].Rows[row]["State"].ToString()))
        {
            location.AppendFormat("{0} ", trackingData.Tables["Event"].Rows[row]["State"]);
        }

        if (trackingData.Tables["Event"].Columns.Contains("PostalCode") &&
            !string.IsNullOrWhiteSpace(trackingData.Tables["Event"].Rows[row]["PostalCode"].ToString()))
        {
            location.AppendFormat("{0}", trackingData.Tables["Event"].Rows[row]["PostalCode"]);
        }

        if (trackingData.Tables["Event"].Columns.Contains("Country") &&
            trackingData.Tables["Event"].Rows[row]["Country"].ToString().ToUpperInvariant() != "US" &&
            !string.IsNullOrWhiteSpace(trackingData.Tables["Event"].Rows[row]["Country"].ToString()))
        {
            if (location.Length > 0)
            {
                location.Append(", ");
            }

            location.Append(trackingData.Tables["Event"].Rows[row]["Country"]);
        }

        return location.ToString();
    }

    /// <summary>
    /// Create the account prompt used when rating the shipment
    /// </summary>
    public override CarrierAccount CreateAccountPrompt(ShipmentEntity shipment, ProviderOptions options)
    {
        IEnumerable<long> excludedAccountIds = options.GetExcludedAccountIds();
        IEnumerable<IIParcelAccountEntity> accounts = shipmentTypeAccountRepository.GetAccounts()
            .Where(x => !excludedAccountIds.Contains(((ICarrierAccount) x).AccountId));

        string originCountryCode = shipment.OriginOriginID == (int) OriginType.Account ?
            "US" :
            ShipmentLabelHelper.GetOriginCountryCode(shipment);

        if (accounts.Any() && originCountryCode != ShipmentLabelHelper.GetShipCountryCode(shipment) && originCountryCode == "US")
        {
            return new AccountSelectionPrompt(this, new AccountSelector(), options);
        }

        return new EmptyRateResult();
    }

    /// <summary>
    /// Determine if the shipment requires it for the service
    /// </summary>
    protected override bool IsRequiredForService(IShipmentEntity shipment)
    {
        bool isRequired = base.IsRequiredForService(shipment);

        if (ShipmentLabelHelper.GetOriginCountryCode(shipment) == "US")
        {
            isRequired = false;
        }

        return isRequired;
    }

    /// <summary>
    /// iParcel supports returns
    /// </summary>
    public override bool SupportsReturns => true;

    /// <summary>
    /// Set the requested label format of the shipment
    /// </summary>
    public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
    {
        if (shipment.IParcel != null)
        {
            shipment.IParcel.RequestedLabelFormat = (int) labelFormat;
        }
    }

    /// <summary>
    /// Update the requested label format of the iParcel shipments that match the bucket
    /// </summary>
    public override void UpdateLabelFormat(DataAccessAdapter adapter, int newLabelFormat, RelationPredicateBucket bucket)
    {
        bucket.Relations.Add(ShipmentEntity.Relations.IParcelShipmentEntityUsingShipmentID);

        adapter.UpdateEntitiesDirectly(new IParcelShipmentEntity { RequestedLabelFormat = newLabelFormat }, bucket);
    }

    /// <summary>
    /// Gets the service type description by service type value.
    /// </summary>
    private string GetServiceTypeDescriptionByServiceTypeValue(int serviceType) =>
        GetServiceTypeDescription((ServiceType) serviceType);
}
