using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using Autofac.Features.OwnedInstances;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps;

/// <summary>
/// Shipment type for USPS
/// </summary>
[StoreType(typeof(IUspsShipmentType), ShipmentTypeCode.Usps)]
public class UspsShipmentType : PostalShipmentType2, IUspsShipmentType
{
    /// <summary>
    /// Constructor
    /// </summary>
    public UspsShipmentType()
    {
        Accounts = new UspsAccountFactory();
    }

    /// <summary>
    /// The collection of USPS accounts
    /// </summary>
    public AccountCollection<UspsAccountEntity, IUspsAccountEntity> Accounts { get; set; }

    /// <summary>
    /// Are there any accounts currently configured
    /// </summary>
    public override bool HasAccounts => Accounts.sw().Any();

    /// <summary>
    /// Indicates that an account is required
    /// </summary>
    public override bool RequiresAccount => true;

    /// <summary>
    /// The type of Usps account
    /// </summary>
    public virtual UspsResellerType GetResellerType => UspsResellerType.None;

    /// <summary>
    /// The ShipmentTypeCode enumeration value for this shipment type
    /// </summary>
    public override ShipmentTypeCode GetShipmentTypeCode => ShipmentTypeCode.Usps;

    /// <summary>
    /// Indicates if the shipment type can rate shop
    /// </summary>
    public override bool IsRateShopCapable => true;

    /// <summary>
    /// Indicates if postal packaging is required
    /// </summary>
    public override bool RequiresPostalPackaging => true;

    /// <summary>
    /// Indicates if printed documents are supported
    /// </summary>
    public override bool SupportsPrintedDocuments => true;

    /// <summary>
    /// Create the processor that works with the USPS accounts
    /// </summary>
    public virtual cpy CreateAccountProcessor()
    {
        AccountManager2 manager = LifetimeScopeProvider.d().Resolve<Owned<AccountManager2>>().Value;
        return new AccountProcessor(Accounts, manager, CertificateInspector, GetResellerType);
    }

    /// <summary>
    /// Create the Usps settings control
    /// </summary>
    protected override IRateSettings CreateSettingsControl()
    {
        SettingsControl control = new SettingsControl();
        control.a3n(GetShipmentTypeCode);

        return control;
    }

    /// <summary>
    /// Create the Usps service manager
    /// </summary>
    protected override IRateCalculator CreateServiceManager(RateContext context) => new ServiceManager(GetShipmentTypeCode, context);

    /// <summary>
    /// Update the contract type of all USPS accounts that are not pending initial setup
    /// </summary>
    public virtual void ActivatePendingAccounts()
    {
        Task.WaitAll(UspsAccountRepository.GetAllAccounts()
            .Where(a => a.PendingInitialAccount != 1)
            .Select(a => RefreshAccount(a))
            .ToArray());
    }

    /// <summary>
    /// Get the account to use for automatic Express1 shipping with the given packaging
    /// </summary>
    public static UspsAccountEntity GetAutomaticExpressAccount(PostalPackagingType selectedPackageType)
    {
        IShippingSettingsEntity settings = SettingsProvider.c();

        bool restricted = ShipmentTypeCatalog.i(ShipmentTypeCode.Express1Usps).IsShipmentTypeRestricted;

        if (!settings.UspsAutomaticExpress1 ||
            restricted ||
            !cqf.a((PostalServiceType?) null, selectedPackageType))
        {
            return null;
        }

        return UspsAccountRepository.GetAccountById(settings.UspsAutomaticExpress1Account);
    }

    /// <summary>
    /// Can this shipment be rate shopped
    /// </summary>
    public bool CanRateShop(ShipmentEntity shipment)
    {
        return shipment.Postal.Usps.RateShop && Accounts.sw().Count() > 1;
    }

    /// <summary>
    /// Indicates if the service and packaging of the shipment can be used with automatic Express1
    /// </summary>
    public bool SupportsPackaging(ShipmentEntity shipment)
    {
        return cqf.a((PostalServiceType) shipment.Postal.Service) && GetAutomaticExpressAccount((PostalPackagingType) shipment.Postal.PackagingType) != null;
    }

    /// <summary>
    /// Validate the Usps specific values of the shipment
    /// </summary>
    public void ValidateShipment(ShipmentEntity shipment)
    {
        if (eb.a(shipment.TotalWeight, 0d))
        {
            throw new ShippingException(ResourceStrings.b("", 11));
        }

        if (shipment.Postal.Service == 2 && shipment.Postal.Confirmation != 0 && shipment.Postal.Confirmation != 4 && shipment.Postal.Confirmation != 3)
        {
            throw new ShippingException(ResourceStrings.b("", 11));
        }

        // The max height for CubicSoftPack packages is 0.75
        PostalPackagingType packagingType = (PostalPackagingType) shipment.Postal.PackagingType;

        if (packagingType == PostalPackagingType.CubicSoftPack && shipment.Postal.DimsHeight > 0.75)
        {
            throw new ShippingException(string.Format(ResourceStrings.b("", 11), EnumHelper.h(packagingType)));
        }
    }

    /// <summary>
    /// Create the rating request for the shipment
    /// </summary>
    public override RatingRequest CreateRequest(ShipmentEntity shipment)
    {
        UspsAccountEntity account = UspsAccountRepository.GetAccountById(shipment.Postal.Usps.UspsAccountID);

        RatingRequest request = base.CreateRequest(shipment);
        request.a(account == null ? "" : account.Username);

        if (shipment.ShipmentType == (int) ShipmentTypeCode.Express1Usps && shipment.Postal.Usps.OriginalUspsAccountID.HasValue)
        {
            request.a(ShipmentTypeCode.Usps);
        }

        return request;
    }

    /// <summary>
    /// Copy the Usps specific values to the shipment
    /// </summary>
    public override void CopyUspsFields(ShipmentEntity shipment)
    {
        base.CopyUspsFields(shipment);

        if (shipment.Postal != null && shipment.Postal.Usps != null)
        {
            shipment.RequestedLabelFormat = shipment.Postal.Usps.RequestedLabelFormat;
            shipment.Insurance = shipment.Postal.Usps.Insurance;
        }

        shipment.InsuranceProvider = cnz.c() ? 2 : 1;
    }

    /// <summary>
    /// Make sure the Usps part of the shipment is loaded
    /// </summary>
    protected override void SynchronizeShipment(ShipmentEntity shipment, bool refreshIfPresent)
    {
        base.SynchronizeShipment(shipment, refreshIfPresent);

        ShipmentFetcher.a(this, shipment, shipment.Postal, ResourceStrings.b("", 17), typeof(UspsShipmentEntity), refreshIfPresent);
    }

    /// <summary>
    /// Initialize the Usps part of a new shipment
    /// </summary>
    public override void InitializeShipment(ShipmentEntity shipment)
    {
        if (shipment.Postal == null)
        {
            shipment.Postal = new PostalShipmentEntity(shipment.ShipmentID);
        }

        if (shipment.Postal.Usps == null)
        {
            shipment.Postal.Usps = new UspsShipmentEntity(shipment.ShipmentID);
        }

        if (shipment.Postal.Usps != null)
        {
            shipment.Postal.Usps.IntegratorTransactionID = Guid.Empty;
            shipment.Postal.Usps.UspsTransactionID = Guid.Empty;
            shipment.Postal.Usps.RequestedLabelFormat = -1;
            shipment.Postal.Usps.RateShop = false;
            shipment.Postal.Usps.Insurance = false;
        }

        base.InitializeShipment(shipment);
    }

    /// <summary>
    /// Create the account selection for rating, if any account is not excluded
    /// </summary>
    public override CarrierAccount CreateAccountSelector(ShipmentEntity shipment, ProviderOptions options)
    {
        IEnumerable<long> excludedAccounts = options.a8r();

        if (Accounts.sw().Where(a => !excludedAccounts.Contains(((ICarrierAccount) a).AccountId)).Any())
        {
            return new UspsCarrierAccount(this, Accounts, options);
        }

        return new EmptyRateResult();
    }

    /// <summary>
    /// Apply the Usps defaults to the given profile
    /// </summary>
    public override void ApplyProfileDefaults(ShippingProfileEntity profile)
    {
        base.ApplyProfileDefaults(profile);

        UspsProfileEntity uspsProfile = profile.Postal.Usps;
        uspsProfile.UspsAccountID = Accounts.sw().Any() ? Accounts.sw().First().UspsAccountID : 0;
        uspsProfile.RequireFullAddressValidation = true;
        uspsProfile.HidePostage = true;
        profile.Postal.Usps.RateShop = true;
    }

    /// <summary>
    /// Add the label documents of the shipment to the given generator
    /// </summary>
    public override void AddScanFormActions(DocumentGenerator generator, Func<ShipmentEntity> getShipment, Func<ShipmentEntity> getAlternateShipment)
    {
        Lazy<List<DocumentItem>> documentItems = new Lazy<List<DocumentItem>>(() => GetDocumentItems(getShipment));

        generator.a(ResourceStrings.b("", 16),
            new DocumentSource(generator.af(), getShipment, documentItems, () => ImageFormat.Png),
            DocumentGenerator.a(() => getShipment().Processed));
    }

    /// <summary>
    /// Gets the label formats supported for the service and packaging
    /// </summary>
    public override List<PostalLabelFormat> GetSupportedServices(string countryCode, PostalServiceType service, PostalPackagingType? packaging)
    {
        if (!string.IsNullOrWhiteSpace(countryCode) && packaging.HasValue && a(countryCode, service, packaging.Value))
        {
            return new List<PostalLabelFormat>() { PostalLabelFormat.b };
        }

        if ((int) service == 0 && packaging == PostalPackagingType.Envelope)
        {
            return new List<PostalLabelFormat>() { PostalLabelFormat.a };
        }

        return base.GetSupportedServices(countryCode, service, packaging);
    }

    /// <summary>
    /// Creates the document items for the labels of the shipment
    /// </summary>
    private static List<DocumentItem> GetDocumentItems(Func<ShipmentEntity> getShipment)
    {
        List<DocumentItem> documentItems = new List<DocumentItem>();

        List<ShipmentLabel> labels = ShipmentLabelRepository.d(getShipment().ShipmentID);
        if (labels.Count > 0)
        {
            ShipmentLabel firstLabel = labels.Single(l => l.Label == ResourceStrings.b("", 9));

            documentItems.Add(new DocumentItem(null, ResourceStrings.b("", 18), DocumentKind.a, firstLabel));

            foreach (ShipmentLabel label in labels.Where(l => l.Label.StartsWith(ResourceStrings.b("", 9))))
            {
                documentItems.Add(new DocumentItem(null, label.Label, DocumentKind.b, label));
            }
        }

        return documentItems;
    }

    /// <summary>
    /// Clear the ScanForm batch references for the given shipment
    /// </summary>
    public override void ClearScanFormBatch(ShipmentEntity shipment)
    {
        if (shipment.Postal != null && shipment.Postal.Usps != null)
        {
            shipment.Postal.Usps.ScanFormBatchID = null;
        }
    }

    /// <summary>
    /// Configure the shipment based on the given account
    /// </summary>
    public void AssignAccount(IUspsAccountEntity account, ShipmentEntity shipment)
    {
        shipment.Postal.Usps.UspsAccountID = account.UspsAccountID;

        if (shipment.OriginOriginID == 2)
        {
            ((ICarrierAccount) account).Address.b(shipment, ResourceStrings.b("", 9));
        }
    }

    /// <summary>
    /// Updates the contract type for the specified <paramref name="account"/>
    /// </summary>
    public virtual void UpdateAccountContractType(UspsAccountEntity account)
    {
        if (account == null)
        {
            return;
        }

        if (!cob.b(account.UspsAccountID) || (int) cob.c(account.UspsAccountID) == 0)
        {
            try
            {
                coc contractType = CreateAccountProcessor().a4r(account);

                bool changed = account.ContractType != (int) contractType;
                account.ContractType = (int) contractType;

                Accounts.s1(account);
                cob.a(account.UspsAccountID, (coc) account.ContractType);

                if (changed)
                {
                    ced.a().c();

                    using (ILifetimeScope lifetimeScope = LifetimeScopeProvider.b())
                    {
                        lifetimeScope.Resolve<dmw>().LogUspsAccount(account);
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error(string.Format(ResourceStrings.b("", 13), account.Username), ex);
            }
        }
    }

    /// <summary>
    /// Set the requested label format of the Usps part of the shipment
    /// </summary>
    public override void SetRequestedLabelFormat(ThermalLanguage type, ShipmentEntity shipment)
    {
        if (shipment.Postal != null && shipment.Postal.Usps != null)
        {
            shipment.Postal.Usps.RequestedLabelFormat = (int) type;
        }
    }

    /// <summary>
    /// Update the requested label format of the Usps shipments in the database
    /// </summary>
    public override void UpdateRequestedLabelFormat(DataAccessAdapter adapter, int labelFormat, RelationPredicateBucket bucket)
    {
        bucket.Relations.Add(ShipmentEntity.Relations.PostalShipmentEntityUsingShipmentID);
        bucket.Relations.Add(PostalShipmentEntity.Relations.UspsShipmentEntityUsingShipmentID);

        adapter.UpdateEntitiesDirectly(new UspsShipmentEntity { RequestedLabelFormat = labelFormat }, bucket);
    }

    /// <summary>
    /// Get the field names used by this shipment type
    /// </summary>
    protected override List<string> GetFieldNames()
    {
        return base.GetFieldNames().Union(new[]
        {
            ResourceStrings.b("", 11),
            ResourceStrings.b("", 11)
        }).ToList();
    }

    /// <summary>
    /// Get the service description for the shipment
    /// </summary>
    public override string GetServiceDescription(ShipmentEntity shipment)
    {
        switch (shipment.Postal.Service)
        {
            case 227:
            case 229:
                return ResourceStrings.b("", 19) + EnumHelper.h(PostalServiceType.InternationalFirst);

            case 228:
            case 230:
            case 231:
            case 232:
                return ResourceStrings.b("", 19) + EnumHelper.h(PostalServiceType.InternationalPriority);

            default:
                return base.rf(shipment);
        }
    }

    /// <summary>
    /// Create the package adapter for the given shipment
    /// </summary>
    public override PackageAdapter CreatePackageDetails(ShipmentEntity shipmentEntity, int packageIndex)
    {
        if (shipmentEntity == null)
        {
            throw new ArgumentNullException(ResourceStrings.b("", 11));
        }

        PackageAdapter packageAdapter = new PackageAdapter(shipmentEntity, null,
            new BestRateShipmentLoader(shipmentEntity, shipmentEntity.Postal.Usps, shipmentEntity.Postal, null),
            new EntityHolder(shipmentEntity.Postal));
        packageAdapter.a(shipmentEntity.TotalWeight);

        return packageAdapter;
    }

    /// <summary>
    /// Get the package details of the given shipment
    /// </summary>
    public override IEnumerable<PackageDetail> CreateShipmentResults(ShipmentEntity shipment)
    {
        if (shipment.Postal?.Usps == null)
        {
            BestRateHelper.d(shipment);
        }

        return new List<PackageDetail>() { new cmi(shipment, shipment.Postal.Usps) };
    }

    /// <summary>
    /// Get the rating result for the shipment
    /// </summary>
    public override ShippingResult GetRatingResult(ShipmentEntity shipment) => CreateAccountProcessor().a4y(shipment);

    /// <summary>
    /// Start updating the contract type of the given account
    /// </summary>
    private Task RefreshAccount(UspsAccountEntity account)
    {
        return Task.Factory.StartNew(() => UpdateAccountContractType(account));
    }
}
