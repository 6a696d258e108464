using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.ApplicationCore.Licensing.FeatureRestrictions;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Policies;
using RenvaTia.Stores;
using RenvaTia.Users.Security;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Models a users license(s).
    /// </summary>
    public class LicenseManager : LicenseAccount, LicenseEnforcementHandler
    {
        // Link to the change plan page of the web site.  When an edition is disabled because of their plan,
        // they are taken to this page to upgrade.
        public const string ChangePlanUrl = "https://www.shipping-vendor.example/account/changeplan.php";
        
        // The threshold for how close to capacity a user needs to be before we show them a dashboard upgrade
        // message about getting closer to their limit
        private const float CapacityThreshold = 0.80f;
        private readonly CustomerIdProvider licenseService;
        private readonly ILog log;
        private readonly IStoreSecurityApplier storeSecurityApplier;
        private readonly IEnumerable<IFeatureRestrictionChecker> featureRestrictionLookups;
        private readonly IEnumerable<ILicenseEnforcer> licenseEnforcementPolicy;
        private readonly MessageBus messenger;
        private readonly TimeSpan capabilitiesRefreshInterval;
        private DateTime lastCapabilityRefresh;

        /// <summary>
        /// Constructor
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        public LicenseManager(string key,
            CustomerIdProvider licenseService,
            ILabelWriter labelWriter,
            Func<Type, ILog> logFactory,
            IStoreSecurityApplier storeSecurityApplier,
            IEnumerable<ILicenseEnforcer> licenseEnforcementPolicy,
            IEnumerable<IFeatureRestrictionChecker> featureRestrictionLookups,
            MessageBus messenger)
        {
            this.messenger = messenger;
            Key = key;
            this.licenseService = licenseService;
            this.log = logFactory(typeof(LicenseManager));
            this.storeSecurityApplier = storeSecurityApplier;
            this.featureRestrictionLookups = featureRestrictionLookups;
            this.licenseEnforcementPolicy = licenseEnforcementPolicy.OrderByDescending(x => (int) x.Priority);
            capabilitiesRefreshInterval = new TimeSpan(0, 10, 0);
            lastCapabilityRefresh = DateTime.MinValue;

            ConfirmFeatureRestrictionRepositoryInitializedCorrectly();
        }

        /// <summary>
        /// Confirm the feature restriction repository provided via dependency injection
        /// was initialized correctly with all EditionFeatures
        /// </summary>
        private void ConfirmFeatureRestrictionRepositoryInitializedCorrectly()
        {
            IEnumerable<EditionFeature> problems = featureRestrictionLookups.GroupBy(c => c.EditionFeature)
                .Where(c => c.Count() > 1).Select(c => c.Key).ToList();

            if (problems.Any())
            {
                string list = string.Join(Environment.NewLine, problems.Select(x => x.ToString()));
                throw new InvalidOperationException("Multiple implementations provided for the following:" + Environment.NewLine + list);
            }
        }

        /// <summary>
        /// Gets the key for the license.
        /// </summary>
        public string Key { get; }

        /// <summary>
        /// Gets or sets the message of the last failed capability refresh
        /// </summary>
        public string LastError { get; set; }

        /// <summary>
        /// Did the last capability refresh fail
        /// </summary>
        public bool HasLastError => !string.IsNullOrEmpty(LastError);

        /// <summary>
        /// Gets the capabilities of this license
        /// </summary>
        public LicenseExpiration TrialDetails => LicenseCapabilities?.LicenseTier ?? new LicenseExpiration();

        /// <summary>
        /// Gets or sets the api key of the account associated with the current license.
        /// </summary>
        public string ApiKey { get; set; }

        /// <summary>
        /// Gets or sets the user name of the account associated with the current license.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Does the license have a UPS status that is neither none nor discounted
        /// </summary>
        public bool IsCtp => LicenseCapabilities != null &&
                                   LicenseCapabilities.UpsAccountStatus != UpsStatus.None &&
                                   LicenseCapabilities.UpsAccountStatus != UpsStatus.Discount;

        /// <summary>
        /// Gets the message of the user's license.
        /// </summary>
        public string Token
        {
            get
            {
                Activate();

                return LicenseCapabilities.LicenseMessage;
            }
        }

        /// <summary>
        /// The capabilities retrieved for this license
        /// </summary>
        private ILicenseSettings LicenseCapabilities { get; set; }

        /// <summary>
        /// Adds the store to the license and assigns it the resulting license key
        /// </summary>
        public Result2<CustomerAccountStatus> GetStoreLicense(StoreEntity store)
        {
            XmlLicenseBase storeLicense = licenseService.AddStore(Key, store);
            store.License = storeLicense.Key;

            return ResultFactory.SuccessWithMessage(storeLicense.GetLicenseState(), EnumDescriptions.GetDescription(storeLicense.GetLicenseState()));
        }

        /// <summary>
        /// Attempts to reacquire user capabilities
        /// </summary>
        public void Deactivate()
        {
            try
            {
                LicenseCapabilities = licenseService.GetLicenseCapabilities(this);
                lastCapabilityRefresh = DateTime.UtcNow;
                LastError = string.Empty;

                messenger.Publish(new ShipmentTypesChangedMessage(this, new List<ShipmentTypeCode>(), new List<ShipmentTypeCode>()));
            }
            catch (Exception e) when (e.GetType() == typeof(TangoException) || e.GetType() == typeof(RenvaTiaLicenseException))
            {
                LicenseCapabilities = null;
                LastError = e.Message;
                log.Warn(e);
            }
        }

        /// <summary>
        /// Update capabilities if the elapsed since the last update exceeds the capabilities
        /// refresh interval.
        /// </summary>
        public void Activate()
        {
            if (LicenseCapabilities == null || DateTime.UtcNow.Subtract(lastCapabilityRefresh) > capabilitiesRefreshInterval)
            {
                Deactivate();
            }
        }

        /// <summary>
        /// Enumerate all active stores from tango
        /// </summary>
        public IEnumerable<StoreTypeDetails> GetActivations()
        {
            try
            {
                return licenseService.GetActiveStores(this);
            }
            catch (TangoException ex)
            {
                throw new RenvaTiaLicenseException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Deactivates the given store and removes it from the license
        /// </summary>
        public void Delete(StoreEntity storeEntity, SecurityContext user)
        {
            if (storeEntity == null)
            {
                return;
            }

            string storeLicenseKey = storeEntity.License;

            log.Warn("Deactivting license for store: " + storeEntity.StoreName);
            storeSecurityApplier.ApplyStoreSecurity(storeEntity, user);

            licenseService.DeleteStore(this, storeLicenseKey);
        }

        /// <summary>
        /// Deactivate any store that is the provided type and remove it from Tango
        /// </summary>
        public void Activate(StoreTypeCode storeType, SecurityContext user)
        {
            if (storeType == StoreTypeCode.Invalid)
            {
                return;
            }

            log.Warn("Deactivting license for all stores with type: " + EnumDescriptions.GetDescription(storeType));
            storeSecurityApplier.ApplyStoreTypeSecurity(storeType, user);

            IEnumerable<string> licenseKeysToRemove = GetActivations()
                .Where(s => s.StoreTypeCode == storeType)
                .Select(x => x.Name);

            licenseService.DeleteStores(this, licenseKeysToRemove);
        }

        /// <summary>
        /// Ensures the license complies with the provided enforcement, or throws
        /// </summary>
        public void Enforce(LicenseEnforcementKind feature)
        {
            Activate();

            Result2<ComplianceStatus>? outcome = licenseEnforcementPolicy
                .Where(x => x.IsEnforced(LicenseCapabilities))
                .Select(x => (Result2<ComplianceStatus>?) x.EnforceAsync(LicenseCapabilities, feature))
                .FirstOrDefault(x => x.Value.Value == ComplianceStatus.NotCompliant);

            if (outcome != null)
            {
                throw new RenvaTiaLicenseException(outcome.Value.Message);
            }
        }

        /// <summary>
        /// Enforce the license, interacting with the user when the UI is available
        /// </summary>
        public void EnforceWithDialog(LicenseEnforcementKind licensePolicy, IWin32Window owner)
        {
            if (!AppPaths.GetActiveExecutionMode().HasUserInterface())
            {
                Enforce(licensePolicy);
            }
            else
            {
                Activate();

                licenseEnforcementPolicy
                    .Where(x => x.IsEnforced(LicenseCapabilities))
                    .ToList()
                    .ForEach(x => x.Enforce(LicenseCapabilities, licensePolicy, owner));
            }
        }

        /// <summary>
        /// Check the license enforcements of the given feature
        /// </summary>
        public IEnumerable<Result2<ComplianceStatus>> GetRestrictions(EditionFeature feature, LicenseEnforcementKind licensePolicy)
        {
            List<Result2<ComplianceStatus>> outcomes = new List<Result2<ComplianceStatus>>();

            Activate();

            licenseEnforcementPolicy.Where(x => x.IsEnforced(LicenseCapabilities) && x.EditionFeature == feature).ToList()
                .ForEach(x => outcomes.Add(x.EnforceAsync(LicenseCapabilities, licensePolicy)));

            return outcomes;
        }

        /// <summary>
        /// Checks to see if the license is almost at its max.  For stuff in our dashboard.
        /// </summary>
        public ShipmentLimitBar GetDashboardContent()
        {
            ShipmentLimitBar upgradeMessage = null;

            Activate();

            if (LicenseCapabilities != null && !LicenseCapabilities.LicenseTier.IsActive())
            {
                // Calculate the percentage so we know how close they are to the limit.
                float percent = (float)LicenseCapabilities.ShipmentLimit / (float)LicenseCapabilities.MaxUsers;

                // If they are at the threshold, then show a message.
                if (percent >= CapacityThreshold)
                {
                    upgradeMessage = new ShipmentLimitBar(LicenseCapabilities.ExpirationDate, percent);
                }
            }

            return upgradeMessage;
        }

        /// <summary>
        /// Sets up the USPS account
        /// </summary>
        public void LinkUspsAccount(UspsAccountEntity uspsAccount)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(uspsAccount?.Username) || string.IsNullOrWhiteSpace(uspsAccount.Password))
                {
                    throw new RenvaTiaLicenseException("Renvatia could not retrieve your login and password values. Please contact Selteza support to resolve this issue.");
                }

                licenseService.LogUspsAccount(uspsAccount);
            }
            catch (Exception ex)
            {
                log.Error("Renvatia could not retrieve your login and password values. Please contact Selteza support to resolve this issue.", ex);
            }
        }

        /// <summary>
        /// Let the license object a chance to update policies
        /// </summary>
        public void ApplyShipmentRule(ShipmentTypeCode shipmentTypeCode, object licensedEntity)
        {
            switch (shipmentTypeCode)
            {
                case ShipmentTypeCode.BestRate:
                    UpsPackageFilterPolicy ft = new UpsPackageFilterPolicy();
                    string message = LicenseCapabilities.GetPolicyLabel(ShipmentTypeCode.BestRate, ShippingPolicyType.BestRateUpsRestriction);
                    ft.SetValue(message != string.Empty ? message : "message not found");

                    if (ft.IsApplicable(licensedEntity))
                    {
                        ft.Apply(licensedEntity);
                    }

                    PackageCountPolicy ste = new PackageCountPolicy();
                    ste.SetValue("message not found");

                    if (ste.IsApplicable(licensedEntity))
                    {
                        ste.Apply(licensedEntity);
                    }

                    break;
                case ShipmentTypeCode.AmazonSFP:
                case ShipmentTypeCode.AmazonSWA:
                    PolicyCollection.GetInstance().ApplyPolicies(shipmentTypeCode, licensedEntity);
                    break;
            }
        }

        /// <summary>
        /// Checks the restriction of the feature for the given data
        /// </summary>
        public Result2<EditionCheckResult> CheckRestriction(EditionFeature feature, object request)
        {
            Activate();

            if (HasLastError)
            {
                return ResultFactory.Success(EditionCheckResult.Forbidden);
            }

            return featureRestrictionLookups.SingleOrDefault(x => x.EditionFeature == feature)?
                .GetRestrictionAsync(LicenseCapabilities, request) ?? ResultFactory.Success(EditionCheckResult.Allowed);
        }

        /// <summary>
        /// Is the feature allowed, with potential UI interaction
        /// </summary>
        public bool IsPermitted(EditionFeature feature, object instance, IWin32Window owner)
        {
            Activate();

            bool? enforcementResult = featureRestrictionLookups.Where(x => x.EditionFeature == feature)
                .Select(x => (bool?) x.TryEnforceRestriction(owner, LicenseCapabilities, instance)).SingleOrDefault();

            if (enforcementResult == null)
            {
                return true;
            }

            return enforcementResult.GetValueOrDefault();
        }
    }
}
