using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Editions;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Insurance;

/// <summary>
/// Shipment Type representing Endicia
/// </summary>
public class EndiciaShipmentType : PostalShipmentTypeBase
{
    private BestRateAccountSource<EndiciaAccountEntity> accountCollection;

    /// <summary>
    /// This shipment type code of the shipment type
    /// </summary>
    public override ShipmentTypeCode TypeCode => ShipmentTypeCode.Endicia;

    /// <summary>
    /// The label format used when creating the label and settings services
    /// </summary>
    public virtual EndiciaLabelType DefaultLabelFormat => EndiciaLabelType.Standard;

    /// <summary>
    /// Whether the account can be selected
    /// </summary>
    public bool EnableAccountSelection { get; set; }

    /// <summary>
    /// Settings for the shipment services
    /// </summary>
    public UspsShipmentSettings ServiceSettings { get; set; }

    /// <summary>
    /// Gets the source of the Endicia accounts
    /// </summary>
    public BestRateAccountSource<EndiciaAccountEntity> AccountCollection
    {
        get { return accountCollection ?? (accountCollection = new EndiciaAccountRepository()); }
        set { accountCollection = value; }
    }

    /// <summary>
    /// Whether there is at least one account
    /// </summary>
    public override bool HasAccounts => GetAccounts.Any();

    /// <summary>
    /// Initializes a new instance of the <see cref="EndiciaShipmentType"/> class.
    /// </summary>
    public EndiciaShipmentType()
    {
        EnableAccountSelection = true;
        ServiceSettings = new UspsShipmentSettings();
    }

    /// <summary>
    /// Gets the description of the service of the given shipment
    /// </summary>
    public override string BuildServiceDescription(ShipmentEntity shipment)
    {
        PostalServiceType service = (PostalServiceType) shipment.Postal.Service;

        if (ShipmentTypeManager.IsFirstClassMailService(service))
        {
            return StringResources.GetString("", 0);
        }

        string prefix = ShipmentTypeManager.IsMailInnovationsService(service) ?
            StringResources.GetString("", 0) :
            StringResources.GetString("", 0);

        return $"{prefix} ({EnumHelper.GetDescription((PostalServiceType) shipment.Postal.Service)})";
    }

    /// <summary>
    /// Creates the shipment factory
    /// </summary>
    public override IRateShopper CreateShipmentFactory()
    {
        return new EndiciaRateShopper();
    }

    /// <summary>
    /// Creates the shipment processor for the given connection settings
    /// </summary>
    protected override IWebClient CreateShipmentProcessor(IConnectionSettings connectionSettings)
    {
        return new EndiciaWebClient(connectionSettings);
    }

    /// <summary>
    /// Creates the label processor
    /// </summary>
    protected override AccountFactory CreateLabelProcessor()
    {
        return new EndiciaAccountFactory(DefaultLabelFormat);
    }

    /// <summary>
    /// Creates the service options
    /// </summary>
    protected override ISettingsPanel CreateServiceOptions()
    {
        EndiciaSettingsPanel panel = new EndiciaSettingsPanel(DefaultLabelFormat);
        panel.SetShipmentType(ShipmentTypeCode);
        return panel;
    }

    /// <summary>
    /// Gets the Endicia accounts
    /// </summary>
    public virtual List<EndiciaAccountEntity> GetAccounts => AccountCollection.GetAll().ToList();

    /// <summary>
    /// Endicia supports tracking
    /// </summary>
    public override bool SupportsTracking => true;

    /// <summary>
    /// Endicia is not international
    /// </summary>
    public override bool IsInternational => false;

    /// <summary>
    /// Endicia supports insurance
    /// </summary>
    public override bool SupportsInsurance => true;

    /// <summary>
    /// Endicia supports return labels
    /// </summary>
    public override bool SupportsReturnLabels => true;

    /// <summary>
    /// Load the Endicia data of the shipment
    /// </summary>
    public override void LoadShipment(ShipmentEntity shipment, bool refreshIfPresent)
    {
        base.LoadShipment(shipment, refreshIfPresent);

        EntityCopier.CopyShipmentData(this, shipment, shipment.Postal, StringResources.GetString("", 16), typeof(EndiciaShipmentEntity), refreshIfPresent);
    }

    /// <summary>
    /// Load the Endicia data of the profile
    /// </summary>
    public override void LoadProfile(ShippingProfileEntity profile, bool refreshIfPresent)
    {
        base.LoadProfile(profile, refreshIfPresent);

        EntityCopier.CopyProfileData(profile.Postal, StringResources.GetString("", 0), typeof(EndiciaProfileEntity), refreshIfPresent);
    }

    /// <summary>
    /// Configures the defaults.
    /// </summary>
    public override void ApplyProfileDefaults(ShippingProfileEntity profile)
    {
        base.ApplyProfileDefaults(profile);

        EndiciaProfileEntity endicia = profile.Postal.Endicia;

        endicia.EndiciaAccountID = GetAccounts.Count > 0 ? GetAccounts[0].EndiciaAccountID : 0;
        endicia.StealthPostage = true;
        endicia.ReferenceID = StringResources.GetString("", 9);
        endicia.ScanBasedReturn = false;
    }

    /// <summary>
    /// Applies the Endicia values of the profile to the shipment
    /// </summary>
    public override void CopyEndiciaFields(ShipmentEntity shipment, ShippingProfileEntity profile)
    {
        base.CopyEndiciaFields(shipment, profile);

        if (shipment.Postal.Endicia != null)
        {
            EndiciaShipmentEntity selectedShipment = shipment.Postal.Endicia;
            EndiciaProfileEntity selectedProfile = profile.Postal.Endicia;

            EntityFieldMapper.ApplyValue(selectedProfile.EndiciaAccountID, selectedShipment, EndiciaShipmentFields.EndiciaAccountID);
            EntityFieldMapper.ApplyValue(selectedProfile.StealthPostage, selectedShipment, EndiciaShipmentFields.StealthPostage);
            EntityFieldMapper.ApplyValue(selectedProfile.ReferenceID, selectedShipment, EndiciaShipmentFields.ReferenceID);
            EntityFieldMapper.ApplyValue(selectedProfile.ScanBasedReturn, selectedShipment, EndiciaShipmentFields.ScanBasedReturn);
        }
    }

    /// <summary>
    /// Gets the filters that apply to the given country, service and packaging
    /// </summary>
    public override List<PostalServiceFilter> GetValidationErrors(string countryCode, PostalServiceType service, PostalPackagingType? packaging)
    {
        List<PostalServiceFilter> filters = new List<PostalServiceFilter>();

        if (!string.IsNullOrWhiteSpace(countryCode) && packaging.HasValue && IsConfirmationRestricted(countryCode, service, packaging.Value))
        {
            filters.Add(PostalServiceFilter.None);
            return filters;
        }

        filters = base.GetValidationErrors(countryCode, service, packaging);
        return filters;
    }

    /// <summary>
    /// Applies the insurance defaults that are needed for a new shipment
    /// </summary>
    public override void ApplyInsuranceDefaults(ShipmentEntity shipment)
    {
        base.ApplyInsuranceDefaults(shipment);

        if (shipment.ShipmentType == (int) ShipmentTypeCode.Endicia)
        {
            shipment.InsuranceProvider = (int) (EndiciaInsuranceUtility.IsEnabled() ? InsuranceProvider.Carrier : InsuranceProvider.RenvaTia);
        }
        else
        {
            shipment.InsuranceProvider = (int) InsuranceProvider.RenvaTia;
        }

        if (shipment.Postal != null && shipment.Postal.Endicia != null)
        {
            shipment.RequestedLabelFormat = shipment.Postal.Endicia.RequestedLabelFormat;
        }
    }

    /// <summary>
    /// Assigns the Endicia account of the shipment to the given context
    /// </summary>
    /// <returns>
    /// False if no account could be found for an unprocessed Endicia shipment
    /// </returns>
    public override bool TryPurchaseLabel(ShipmentEntity shipment, OnTracAccountContext context, long typeCode)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException(nameof(shipment));
        }

        if (shipment.Processed)
        {
            return true;
        }

        if (typeCode == (long) ShipmentTypeCode.Endicia && shipment.Postal != null && shipment.Postal.Endicia != null)
        {
            EndiciaAccountEntity account = EndiciaAccountManager.GetAccount(shipment.Postal.Endicia.EndiciaAccountID);

            if (account == null)
            {
                if (GetAccounts == null)
                {
                    throw new NullReferenceException("Invalid Endicia Accounts");
                }

                account = GetAccounts.FirstOrDefault();
            }

            if (account != null)
            {
                OnTracAccountContext.Assign(account, "", context);
                return true;
            }

            return false;
        }

        return base.TryPurchaseLabel(shipment, context, typeCode);
    }

    /// <summary>
    /// Whether the shipment is an Endicia scan based return that the edition allows
    /// </summary>
    public static bool IsScanBasedReturn(ShipmentEntity shipment)
    {
        using (ILifetimeScope lifetimeScope = ContainerProvider.BeginLifetimeScope())
        {
            EditionCheckResult restriction = lifetimeScope.Resolve<IEditionRestrictionChecker>().CheckRestriction(EditionFeature.EndiciaScanBasedReturns, null);

            return shipment.ReturnShipment && shipment.Postal.Endicia.ScanBasedReturn && shipment.ShipmentType == (int) ShipmentTypeCode.Endicia
                && restriction == EditionCheckResult.None;
        }
    }

    /// <summary>
    /// Verify the service and confirmation rules for scan based returns
    /// </summary>
    public void ValidateServiceConfirmation(ShipmentEntity shipment)
    {
        if (IsScanBasedReturn(shipment))
        {
            if (!IsValidMailInnovationsService(shipment))
            {
                throw new ShippingException($"Mail Innovations can only be used with {EnumHelper.GetDescription(PostalServiceType.ParcelSelect)}, " +
                                            $"{EnumHelper.GetDescription(PostalServiceType.FirstClass)}, " +
                                            $"{EnumHelper.GetDescription(PostalServiceType.PriorityMail)}, " +
                                            $"or {EnumHelper.GetDescription(PostalServiceType.ExpressMail)}.");
            }

            PostalServiceType service = (PostalServiceType) shipment.Postal.Service;
            PostalServiceFilter confirmation = (PostalServiceFilter) shipment.Postal.Confirmation;

            switch (service)
            {
                case PostalServiceType.FirstClass:
                    if (confirmation == PostalServiceFilter.None)
                    {
                        throw new ShippingException(StringResources.GetString("", 19));
                    }
                    break;
                case PostalServiceType.PriorityMail:
                    if (confirmation == PostalServiceFilter.None)
                    {
                        throw new ShippingException(StringResources.GetString("", 19));
                    }
                    break;
                case PostalServiceType.ExpressMail:
                    break;
                case PostalServiceType.ParcelSelect:
                    if (confirmation != PostalServiceFilter.None)
                    {
                        throw new ShippingException($"{EnumHelper.GetDescription(PostalServiceType.ParcelSelect)} shipments supported with 'No Delivery Confirmation' only.");
                    }
                    break;
                default:
                    throw new ShippingException(
                        $"Mail Innovations can only be used with {EnumHelper.GetDescription(PostalServiceType.ParcelSelect)}, " +
                        $"{EnumHelper.GetDescription(PostalServiceType.FirstClass)}, " +
                        $"{EnumHelper.GetDescription(PostalServiceType.PriorityMail)}, " +
                        $"or {EnumHelper.GetDescription(PostalServiceType.ExpressMail)}.");
            }

            if (shipment.Insurance)
            {
                throw new ShippingException("Mail Innovations shipments do not support insurance.");
            }
        }
    }

    /// <summary>
    /// Creates the rating service
    /// </summary>
    protected override IRateSource CreateRatingService()
    {
        return new EndiciaRateSource();
    }

    /// <summary>
    /// The shipment is being processed, validate that it's ready and setup for the type.
    /// </summary>
    public void ValidateShipment(ShipmentEntity shipment)
    {
        // The weight must be non zero or the shipment wont pop
        if (shipment.TotalWeight == 0)
        {
            throw new ShippingException("The total weight must be greater than 0 before it can be processed.");
        }

        ValidateServiceConfirmation(shipment);
    }

    /// <summary>
    /// Creates the rate request for the shipment
    /// </summary>
    public override IShipmentRequestDetails BuildRateRequest(ShipmentEntity shipment)
    {
        EndiciaAccountEntity account = EndiciaAccountManager.GetAccount(shipment.Postal.Endicia.EndiciaAccountID);

        IShipmentRequestDetails request = base.BuildRateRequest(shipment);

        request.SetAccount(account == null ? "" : account.AccountNumber);

        if (shipment.ShipmentType == (int) ShipmentTypeCode.Express1Endicia)
        {
            if (shipment.Postal.Endicia.OriginalEndiciaAccountID.HasValue)
            {
                request.SetOriginalShipmentType(ShipmentTypeCode.Endicia);
            }
        }

        return request;
    }

    /// <summary>
    /// Registers the label image, the label group and the tracking number of the shipment
    /// </summary>
    public override void ConfigureLabelLayout(OrderFieldRegistry registry, Func<ShipmentEntity> shipment, Func<ShipmentEntity> templateShipment)
    {
        Lazy<List<OnTracFormField>> labels = new Lazy<List<OnTracFormField>>(() => GetLabelFields(shipment));

        registry.AddNode(StringResources.GetString("", 15),
            new ImageActionNode(registry.GetRoot(), shipment, labels, ImageFormat.Png),
            OrderFieldRegistry.Condition(() => shipment().Processed));

        OrderFieldRegistry labelGroup = registry.AddGroup(StringResources.GetString("", 15), OrderFieldRegistry.Condition(() => shipment().Processed));
        labelGroup.Expand();
        labelGroup.AddValue(StringResources.GetString("", 15), () => shipment().TrackingNumber,
            OrderFieldRegistry.Condition(() => !PostalUtility.IsEmptyAddress(shipment().ShipPerson)));
    }

    /// <summary>
    /// Gets the fields for the labels of the shipment
    /// </summary>
    private static List<OnTracFormField> GetLabelFields(Func<ShipmentEntity> shipment)
    {
        List<OnTracFormField> fields = new List<OnTracFormField>();
        List<LabelRecord> labels = LabelRepository.GetByShipment(shipment().ShipmentID);

        if (labels.Count > 0)
        {
            LabelRecord primaryLabel = labels.Single(label => label.Label == StringResources.GetString("", 19));
            fields.Add(new OnTracFormField(null, StringResources.GetString("", 11), OnTracLabelTemplate.Primary, primaryLabel));

            foreach (LabelRecord label in labels.Where(l => l.Label.StartsWith(StringResources.GetString("", 18))))
            {
                fields.Add(new OnTracFormField(null, label.Label, OnTracLabelTemplate.Additional, label));
            }

            foreach (LabelRecord label in labels.Where(l => l.Label.StartsWith(StringResources.GetString("", 8))))
            {
                fields.Add(new OnTracFormField(null, label.Label, OnTracLabelTemplate.Additional, label));
            }
        }

        return fields;
    }

    /// <summary>
    /// Gets the name of the given service
    /// </summary>
    public virtual string GetServiceName(PostalServiceType service, PostalPackagingType type)
    {
        switch (service)
        {
            case PostalServiceType.ExpressMail:
                return StringResources.GetString("", 18);

            case PostalServiceType.FirstClass:
                return StringResources.GetString("", 18);

            case PostalServiceType.LibraryMail:
                return StringResources.GetString("", 18);

            case PostalServiceType.MediaMail:
                return StringResources.GetString("", 18);

            case PostalServiceType.StandardPost:
                return StringResources.GetString("", 18);

            case PostalServiceType.ParcelSelect:
                return StringResources.GetString("", 18);

            case PostalServiceType.PriorityMail:
                return StringResources.GetString("", 18);

            case PostalServiceType.CriticalMail:
                return StringResources.GetString("", 18);

            case PostalServiceType.InternationalExpress:
                return StringResources.GetString("", 18);

            case PostalServiceType.InternationalPriority:
                return StringResources.GetString("", 18);

            case PostalServiceType.InternationalFirst:
                if (!PostalUtility.IsFlatRatePackaging(type))
                {
                    return StringResources.GetString("", 18);
                }

                return StringResources.GetString("", 18);

            default:
                if (ShipmentTypeManager.IsMailInnovationsService(service) || ShipmentTypeManager.IsFirstClassMailService(service))
                {
                    return EnumHelper.GetName(service);
                }

                throw new EndiciaException($"Endicia does not support service: {PostalUtility.GetPostalServiceTypeDescription(service)}");
        }
    }

    /// <summary>
    /// Creates the options for scan based returns when the edition allows them
    /// </summary>
    public override LabelSettingsBase CreateScanBasedReturnOptions()
    {
        using (ILifetimeScope lifetimeScope = ContainerProvider.BeginLifetimeScope())
        {
            if (lifetimeScope.Resolve<IEditionRestrictionChecker>().CheckRestriction(EditionFeature.EndiciaScanBasedReturns, null) != EditionCheckResult.None)
            {
                return base.CreateScanBasedReturnOptions();
            }

            return new ScanBasedReturnOptions();
        }
    }

    /// <summary>
    /// Clear the transaction data of the shipment
    /// </summary>
    public override void ClearTransactionData(ShipmentEntity shipment)
    {
        if (shipment.Postal != null && shipment.Postal.Endicia != null)
        {
            shipment.Postal.Endicia.TransactionID = null;
            shipment.Postal.Endicia.RefundFormID = null;
            shipment.Postal.Endicia.ScanFormBatchID = null;
        }
    }

    /// <summary>
    /// Update the RequestLabelFormat of the given shipment
    /// </summary>
    public override void SetLabelFormat(OnTracLabelFormat format, ShipmentEntity shipment)
    {
        if (shipment.Postal != null && shipment.Postal.Endicia != null)
        {
            shipment.Postal.Endicia.RequestedLabelFormat = (int) format;
        }
    }

    /// <summary>
    /// Update the requested label format of the Endicia shipments matching the bucket
    /// </summary>
    public override void UpdateLabelFormat(RenvaTia.Data.Connection.DataConnection2 adapter, int newLabelFormat, RelationPredicateBucket bucket)
    {
        bucket.Relations.Add(ShipmentEntity.Relations.PostalShipmentEntityUsingShipmentID);
        bucket.Relations.Add(PostalShipmentEntity.Relations.EndiciaShipmentEntityUsingShipmentID);

        adapter.UpdateEntitiesDirectly(new EndiciaShipmentEntity { RequestedLabelFormat = newLabelFormat }, bucket);
    }

    /// <summary>
    /// Creates the best rate broker for the shipment
    /// </summary>
    public override BestRateAccount CreateRateBroker(ShipmentEntity shipment)
    {
        if (AccountCollection.GetAll().Any())
        {
            return new EndiciaRateBroker(this, AccountCollection);
        }

        return new BestRateAccountSelector();
    }
}
