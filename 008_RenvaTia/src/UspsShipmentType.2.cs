using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps;

/// <summary>
/// Usps shipment type
/// </summary>
public class UspsShipmentType : PostalShipmentTypeBase
{
    private BestRateAccountSource<UspsAccountEntity> accounts;
    private UspsShipmentSettings options;

    /// <summary>
    /// Constructor
    /// </summary>
    public UspsShipmentType()
    {
        SetAccounts(new UspsAccountCollection());
        SetOptions(new UspsShipmentSettings());
    }

    /// <summary>
    /// Account source used by this shipment type
    /// </summary>
    public BestRateAccountSource<UspsAccountEntity> GetAccounts()
    {
        return accounts;
    }

    /// <summary>
    /// Set the account source used by this shipment type
    /// </summary>
    public void SetAccounts(BestRateAccountSource<UspsAccountEntity> value)
    {
        accounts = value;
    }

    /// <summary>
    /// Are there any accounts
    /// </summary>
    public override bool HasAccounts
    {
        get { return GetAccounts().GetAllAccounts().Any(); }
    }

    /// <summary>
    /// Shipment settings used by this shipment type
    /// </summary>
    public UspsShipmentSettings GetOptions()
    {
        return options;
    }

    /// <summary>
    /// Set the shipment settings used by this shipment type
    /// </summary>
    public void SetOptions(UspsShipmentSettings value)
    {
        options = value;
    }

    /// <summary>
    /// An account is required
    /// </summary>
    public override bool RequiresAccount
    {
        get { return true; }
    }

    /// <summary>
    /// Reseller type of this shipment type
    /// </summary>
    public virtual UspsResellerType GetResellerType
    {
        get { return UspsResellerType.None; }
    }

    /// <summary>
    /// Shipment type code
    /// </summary>
    public override ShipmentTypeCode GetShipmentTypeCode
    {
        get { return ShipmentTypeCode.Usps; }
    }

    /// <summary>
    /// Rating per account is supported
    /// </summary>
    public override bool SupportsAccountRating
    {
        get { return true; }
    }

    /// <summary>
    /// Multiple accounts are supported
    /// </summary>
    public override bool SupportsMultipleAccounts
    {
        get { return true; }
    }

    /// <summary>
    /// Account validation is supported
    /// </summary>
    public override bool SupportsAccountValidation
    {
        get { return true; }
    }

    /// <summary>
    /// Create the client that processes account requests
    /// </summary>
    public virtual IUspsWebClient CreateAccountProcessor()
    {
        return new UspsRateClient(GetAccounts(), GetOptions(), CertificateInspector, GetResellerType);
    }

    /// <summary>
    /// Create the settings panel
    /// </summary>
    protected override ISettingsPanel CreateSettingsPanel()
    {
        UspsSettingsPanel panel = new UspsSettingsPanel();
        panel.Initialize(ShipmentTypeCode);
        return panel;
    }

    /// <summary>
    /// Create the request factory
    /// </summary>
    protected override IWebClient CreateRequestFactory(IConnectionSettings settings)
    {
        return new UspsRequestFactory(ShipmentTypeCode, settings);
    }

    /// <summary>
    /// Create the rate shopper
    /// </summary>
    public override IRateShopper CreateRateShopper()
    {
        RefreshAccountContractTypes();
        UspsAccountEntity account = UspsAccountManager.GetDefaultAccount();
        return new UspsRateShopper(new UspsClientFactory().Create(), true, account);
    }

    /// <summary>
    /// Create the label formatter
    /// </summary>
    protected override AccountFactory CreateLabelFormatter()
    {
        return new UspsLabelFormatter();
    }

    /// <summary>
    /// Apply the account to the request
    /// </summary>
    public override bool ApplyAccountToRequest(ShipmentEntity shipment, OnTracAccountContext context, long originID)
    {
        if (shipment.Processed)
        {
            return true;
        }

        if (originID == 2 && shipment.Postal != null && shipment.Postal.Usps != null)
        {
            UspsAccountEntity account = GetAccounts().GetAccount(shipment.Postal.Usps.UspsAccountID);
            if (account == null)
            {
                account = GetAccounts().GetAllAccounts().FirstOrDefault();
            }

            if (account != null)
            {
                OnTracAccountContext.Copy(account, "", context);
                return true;
            }

            return false;
        }

        return base.ApplyAccountToRequest(shipment, context, originID);
    }

    /// <summary>
    /// Refresh the contract types of all accounts that are not pending
    /// </summary>
    private void RefreshAccountContractTypes()
    {
        Task.WaitAll(GetAccounts().GetAllAccounts()
            .Where(account => account.PendingInitialAccount != 1)
            .Select(RefreshContractTypeAsync)
            .ToArray());
    }

    /// <summary>
    /// Get the account to use for automatic express postage, if any
    /// </summary>
    public static UspsAccountEntity GetAutomaticExpressAccount(PostalPackagingType packagingType)
    {
        ShippingSettingsEntity settings = ShippingSettingsLoader.Fetch();
        bool restricted = ShipmentTypeManager.GetShipmentType(ShipmentTypeCode.Express1Usps).IsShipmentTypeRestricted;

        if (!settings.UspsAutomaticExpress1 || restricted || !PostalServiceRules.IsExpress1Supported(null, packagingType))
        {
            return null;
        }

        return UspsAccountManager.GetAccount(settings.UspsAutomaticExpress1Account);
    }

    /// <summary>
    /// Create the rate repository
    /// </summary>
    protected override IRateSource CreateRateRepository()
    {
        return new UspsRateRepository(GetAccounts());
    }

    /// <summary>
    /// Should rates be shopped across accounts
    /// </summary>
    public bool ShouldRateShop(ShipmentEntity shipment)
    {
        return shipment.Postal.Usps.RateShop && GetAccounts().GetAllAccounts().Count() > 1;
    }

    /// <summary>
    /// Is the shipment eligible for automatic express postage
    /// </summary>
    public bool IsExpressEligible(ShipmentEntity shipment)
    {
        return PostalServiceRules.IsExpress1Supported((PostalServiceType) shipment.Postal.Service) &&
            GetAutomaticExpressAccount((PostalPackagingType) shipment.Postal.PackagingType) != null;
    }

    /// <summary>
    /// Validate the shipment
    /// </summary>
    public void ValidateShipment(ShipmentEntity shipment)
    {
        if (shipment.TotalWeight == 0d)
        {
            throw new ShippingException(StringResources.GetString("", 12));
        }

        if (shipment.Postal.Service == 2 && shipment.Postal.Confirmation != 0 && shipment.Postal.Confirmation != 4 && shipment.Postal.Confirmation != 3)
        {
            throw new ShippingException(StringResources.GetString("", 12));
        }
    }

    /// <summary>
    /// Get the request details of the shipment
    /// </summary>
    public override IShipmentRequestDetails GetShipmentRequestDetails(ShipmentEntity shipment)
    {
        UspsAccountEntity account = UspsAccountManager.GetAccount(shipment.Postal.Usps.UspsAccountID);
        IShipmentRequestDetails details = base.GetShipmentRequestDetails(shipment);
        details.SetAccountUsername(account == null ? "" : account.Username);

        if (shipment.ShipmentType == (int) ShipmentTypeCode.Express1Usps)
        {
            if (shipment.Postal.Usps.OriginalUspsAccountID.HasValue)
            {
                details.SetOriginalShipmentType(ShipmentTypeCode.Usps);
            }
        }

        return details;
    }

    /// <summary>
    /// Apply the default options to the shipment
    /// </summary>
    public override void ApplyDefaultShipmentOptions(ShipmentEntity shipment)
    {
        base.ApplyDefaultShipmentOptions(shipment);

        if (shipment.Postal != null && shipment.Postal.Usps != null)
        {
            shipment.RequestedLabelFormat = shipment.Postal.Usps.RequestedLabelFormat;
        }

        shipment.InsuranceProvider = UspsInsuranceSettings.UseCarrierInsurance() ? 2 : 1;
    }

    /// <summary>
    /// Load the postal data of the shipment
    /// </summary>
    public override void LoadPostalShipment(ShipmentEntity shipment, bool refreshIfPresent)
    {
        base.LoadPostalShipment(shipment, refreshIfPresent);
        EntityCopier.LoadChild(this, shipment, shipment.Postal, StringResources.GetString("", 4), typeof(UspsShipmentEntity), refreshIfPresent);
    }

    /// <summary>
    /// Reset the transaction state of the shipment
    /// </summary>
    public override void ResetTransactionState(ShipmentEntity shipment)
    {
        if (shipment.Postal.Usps != null)
        {
            shipment.Postal.Usps.IntegratorTransactionID = Guid.Empty;
            shipment.Postal.Usps.UspsTransactionID = Guid.Empty;
            shipment.Postal.Usps.RequestedLabelFormat = -1;
            shipment.Postal.Usps.RateShop = false;
        }

        base.ResetTransactionState(shipment);
    }

    /// <summary>
    /// Load the details of the profile
    /// </summary>
    public override void LoadProfileDetails(ShippingProfileEntity profile, bool refreshIfPresent)
    {
        base.LoadProfileDetails(profile, refreshIfPresent);
        EntityCopier.LoadChild(profile.Postal, StringResources.GetString("", 19), typeof(UspsProfileEntity), refreshIfPresent);
    }

    /// <summary>
    /// Create the account selector for the shipment
    /// </summary>
    public override BestRateAccount CreateAccountSelector(ShipmentEntity shipment)
    {
        if (GetAccounts().GetAllAccounts().Any(account => account.PendingInitialAccount == 0))
        {
            return new UspsAccountRateGroup(this, GetAccounts());
        }

        return new BestRateAccountSelector();
    }

    /// <summary>
    /// Apply the defaults to the profile
    /// </summary>
    public override void ApplyProfileDefaults(ShippingProfileEntity profile)
    {
        base.ApplyProfileDefaults(profile);

        UspsProfileEntity usps = profile.Postal.Usps;
        usps.UspsAccountID = GetAccounts().GetAllAccounts().Any() ? GetAccounts().GetAllAccounts().First().UspsAccountID : 0;
        usps.RequireFullAddressValidation = true;
        usps.HidePostage = true;
        profile.Postal.Usps.RateShop = true;
    }

    /// <summary>
    /// Copy the profile to the shipment
    /// </summary>
    public override void CopyProfileToShipment(ShipmentEntity shipment, ShippingProfileEntity profile)
    {
        base.CopyProfileToShipment(shipment, profile);

        if (shipment.Postal.Usps != null)
        {
            UspsShipmentEntity uspsShipment = shipment.Postal.Usps;
            UspsProfileEntity uspsProfile = profile.Postal.Usps;

            EntityFieldMapper.ApplyValue<long>(uspsProfile.UspsAccountID, uspsShipment, UspsShipmentFields.UspsAccountID);
            EntityFieldMapper.ApplyValue<bool>(uspsProfile.RequireFullAddressValidation, uspsShipment, UspsShipmentFields.RequireFullAddressValidation);
            EntityFieldMapper.ApplyValue<bool>(uspsProfile.HidePostage, uspsShipment, UspsShipmentFields.HidePostage);
            EntityFieldMapper.ApplyValue<bool>(uspsProfile.RateShop, uspsShipment, UspsShipmentFields.RateShop);
        }
    }

    /// <summary>
    /// Add the label images of the shipment
    /// </summary>
    public override void AddLabelImages(OrderFieldRegistry container, Func<ShipmentEntity> shipment, Func<ShipmentEntity> parentShipment)
    {
        Lazy<List<OnTracFormField>> labels = new Lazy<List<OnTracFormField>>(() => GetLabelFields(shipment));

        container.AddElement(StringResources.GetString("", 13),
            new ImageActionNode(container.GetContext(), shipment, labels, ImageFormat.Png),
            OrderFieldRegistry.When(() => shipment().Processed));
    }

    /// <summary>
    /// Get the services that are restricted
    /// </summary>
    public override List<PostalServiceFilter> GetRestrictedServiceTypes(string countryCode, PostalServiceType serviceType, PostalPackagingType? packagingType)
    {
        if (!string.IsNullOrWhiteSpace(countryCode) && packagingType.HasValue && IsRestricted(countryCode, serviceType, packagingType.Value))
        {
            return new List<PostalServiceFilter> { PostalServiceFilter.Unavailable };
        }

        if (serviceType == PostalServiceType.ExpressMail && packagingType == PostalPackagingType.Envelope)
        {
            return new List<PostalServiceFilter> { PostalServiceFilter.Restricted };
        }

        return base.GetRestrictedServiceTypes(countryCode, serviceType, packagingType);
    }

    /// <summary>
    /// Get the label fields of the shipment
    /// </summary>
    private static List<OnTracFormField> GetLabelFields(Func<ShipmentEntity> shipment)
    {
        List<OnTracFormField> fields = new List<OnTracFormField>();
        List<LabelRecord> labels = LabelRepository.GetLabels(shipment().ShipmentID);

        if (labels.Count > 0)
        {
            LabelRecord primary = labels.Single(label => label.Label == StringResources.GetString("", 6));
            fields.Add(new OnTracFormField(null, StringResources.GetString("", 17), OnTracLabelTemplate.Primary, primary));

            foreach (LabelRecord label in labels.Where(label => label.Label.StartsWith(StringResources.GetString("", 10))))
            {
                fields.Add(new OnTracFormField(null, label.Label, OnTracLabelTemplate.Supplemental, label));
            }
        }

        return fields;
    }

    /// <summary>
    /// Clear the scan form batch of the shipment
    /// </summary>
    public override void ClearScanFormBatch(ShipmentEntity shipment)
    {
        if (shipment.Postal != null && shipment.Postal.Usps != null)
        {
            shipment.Postal.Usps.ScanFormBatchID = null;
        }
    }

    /// <summary>
    /// Assign the account to the shipment
    /// </summary>
    public void AssignAccount(UspsAccountEntity account, ShipmentEntity shipment)
    {
        shipment.Postal.Usps.UspsAccountID = account.UspsAccountID;

        if (shipment.OriginOriginID == 2)
        {
            OnTracAccountContext.Copy(account, string.Empty, shipment, StringResources.GetString("", 1));
        }
    }

    /// <summary>
    /// Refresh the contract type of the account
    /// </summary>
    public virtual void RefreshContractType(UspsAccountEntity account)
    {
        if (account == null)
        {
            return;
        }

        if (UspsContractTypeCache.Contains(account.UspsAccountID) && UspsContractTypeCache.GetContractType(account.UspsAccountID) != UspsContractType.Unknown)
        {
            return;
        }

        try
        {
            UspsContractType contractType = CreateAccountProcessor().GetContractType(account);
            bool changed = account.ContractType != (int) contractType;

            account.ContractType = (int) contractType;
            GetAccounts().Save(account);

            UspsContractTypeCache.Set(account.UspsAccountID, (UspsContractType) account.ContractType);

            if (changed)
            {
                ShippingCacheManager.GetInstance().Clear();
                new ServiceLocator().GetWebClient().LogUspsAccount(account);
            }
        }
        catch (Exception ex)
        {
            LogManager.GetLogger(GetType()).Error(string.Format(StringResources.GetString("", 17), account.Username), ex);
        }
    }

    /// <summary>
    /// Set the requested label format of the shipment
    /// </summary>
    public override void SetRequestedLabelFormat(OnTracLabelFormat labelFormat, ShipmentEntity shipment)
    {
        if (shipment.Postal != null && shipment.Postal.Usps != null)
        {
            shipment.Postal.Usps.RequestedLabelFormat = (int) labelFormat;
        }
    }

    /// <summary>
    /// Update the requested label format directly in the database
    /// </summary>
    public override void UpdateLabelFormatDirectly(RenvaTia.Data.Connection.DataConnection2 adapter, int labelFormat, RelationPredicateBucket bucket)
    {
        bucket.Relations.Add(ShipmentEntity.Relations.PostalShipmentEntityUsingShipmentID);
        bucket.Relations.Add(PostalShipmentEntity.Relations.UspsShipmentEntityUsingShipmentID);

        adapter.UpdateEntitiesDirectly(new UspsShipmentEntity { RequestedLabelFormat = labelFormat }, bucket);
    }

    /// <summary>
    /// Get the names of the additional fields
    /// </summary>
    protected override List<string> GetAdditionalFieldNames()
    {
        return base.GetAdditionalFieldNames()
            .Union(new[] { StringResources.GetString("", 14), StringResources.GetString("", 14) })
            .ToList();
    }

    /// <summary>
    /// Refresh the contract type of the account in the background
    /// </summary>
    private Task RefreshContractTypeAsync(UspsAccountEntity account)
    {
        return Task.Factory.StartNew(() => RefreshContractType(account));
    }
}
