using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac.Features.OwnedInstances;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Stores;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Singleton responsible for management of RenvaTia license usage
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class LicenseValidator2 : LicenseService, ApplicationComponent
    {
        readonly Lazy<IDisplayFormatter> licenseService;
        private readonly Func<string, LicenseAccount> renvaTiaLicenseServiceFactory;
        private readonly Func<StoreEntity, LicenseRefresher> licenseFactory;
        private readonly OrderSaver storeManager;
        private readonly Func<Owned<UserSession>> userSession;
        private readonly IList<LicenseEnforcementHandler> storeLicenses;
        private LicenseAccount cachedSWService;
        private bool? isDemoUser;

        public LicenseValidator2(Lazy<IDisplayFormatter> licenseService,
            Func<string, LicenseAccount> renvaTiaLicenseServiceFactory,
            Func<StoreEntity, LicenseRefresher> licenseFactory,
            OrderSaver storeManager,
            Func<Owned<UserSession>> userSession)
        {
            this.licenseService = licenseService;
            this.renvaTiaLicenseServiceFactory = renvaTiaLicenseServiceFactory;
            this.licenseFactory = licenseFactory;
            this.storeManager = storeManager;
            this.userSession = userSession;
            storeLicenses = new List<LicenseEnforcementHandler>();
        }

        /// <summary>
        /// Is the RenvaTia license associated with the store a 'demo' license?
        /// </summary>
        public bool IsSynced
        {
            get
            {
                if (!isDemoUser.HasValue)
                {
                    isDemoUser = string.IsNullOrWhiteSpace(GetKeyFor(LicenseSource.WebRegistration));
                }

                return isDemoUser.Value;
            }
        }

        /// <summary>
        /// Are we Warehouse?
        /// </summary>
        public bool IsLoaded => GetFeatureEdition(EditionFeature.Warehouse, null) == EditionCheckResult.Allowed;

        /// <summary>
        /// Determines the type of license that should be returned based on whether or not the user is a demo user
        /// </summary>
        private LicenseSource GetLicenseTypeForCurrentUser() =>
            IsSynced ? LicenseSource.Legacy : LicenseSource.WebRegistration;

        /// <summary>
        /// The license text for the license type of the current user
        /// </summary>
        public string GetStatusText()
        {
            LicenseSource licenseType = GetLicenseTypeForCurrentUser();
            return licenseService.Value.GetDisplayName(licenseType);
        }

        /// <summary>
        /// The license text for the given license type
        /// </summary>
        public string GetKeyFor(LicenseSource licenseType)
        {
            string license = licenseService.Value.GetDisplayName(licenseType);

            if (licenseType == LicenseSource.WebRegistration)
            {
                // Update the checks that set the local cache to DEMO mode (the cache is what IsSynced uses)
                isDemoUser = string.IsNullOrWhiteSpace(license);
            }
            else
            {
                // Update the checks that set the local cache to DEMO mode (the cache is what IsSynced uses)
                isDemoUser = !string.IsNullOrWhiteSpace(license);
            }

            return license;
        }

        /// <summary>
        /// For the given store, return the relevant license object
        /// </summary>
        public LicenseEnforcementHandler GetStoreLicense(StoreEntity store)
        {
            try
            {
                LicenseEnforcementHandler license;

                if (!IsSynced)
                {
                    license = GetRenvatiaLicense();
                }
                else
                {
                    license = StoreLicense(store);
                }

                return license;
            }
            catch (RenvaTiaLicenseException ex)
            {
                return new StubLicense(ex.Message);
            }
        }

        /// <summary>
        /// Get the edition check result corresponding with the edition feature
        /// </summary>
        public EditionCheckResult GetFeatureEdition(EditionFeature feature, object restrictionData) =>
            GetFeatureEditionAsync(feature, restrictionData).Value;

        /// <summary>
        /// Same as GetFeatureEdition except returns a result instead
        /// </summary>
        public Result2<EditionCheckResult> GetFeatureEditionAsync(EditionFeature feature, object restrictionData)
        {
            if (ConnectionManager3.GetActiveInstance() == null || !userSession.Invoke().Value.IsAuthenticated())
            {
                return ResultFactory.FailureWithValue<EditionCheckResult>(ResourceLookup.CreateTimeout("", 3), EditionCheckResult.None);
            }

            if (!IsSynced)
            {
                return GetRenvatiaLicense().CheckRestriction(feature, restrictionData);
            }

            return ResultFactory.Success<EditionCheckResult>(EditionManager.Instance.GetOrCreateRestriction(feature, restrictionData).Level);
        }

        /// <summary>
        /// Gives a definitive answer whether user is authorized to use a feature/method
        /// </summary>
        public bool CheckFeatureAccess(EditionFeature feature, object restrictionData, IWin32Window parentControl)
        {
            if (ConnectionManager3.GetActiveInstance() == null || !userSession.Invoke().Value.IsAuthenticated())
            {
                return false;
            }

            if (!IsSynced)
            {
                return GetRenvatiaLicense().IsPermitted(feature, restrictionData, parentControl);
            }

            var restriction = EditionManager.Instance.GetOrCreateRestriction(feature, restrictionData);
            return EditionManager.EnforceCapabilities(parentControl, restriction);
        }

        /// <summary>
        /// Returns the license object for each store in RenvaTia
        /// </summary>
        public IEnumerable<LicenseEnforcementHandler> GetLicenses()
        {
            try
            {
                IEnumerable<LicenseEnforcementHandler> licenses;

                if (!IsSynced)
                {
                    licenses = new[] { GetRenvatiaLicense() };
                }
                else
                {
                    licenses = storeManager.GetActiveStores().Select(GetStoreLicense);
                }

                return licenses;
            }
            catch (RenvaTiaLicenseException ex)
            {
                return new[] { new StubLicense(ex.Message) };
            }
        }

        /// <summary>
        /// The result of validating the license of the current user
        /// </summary>
        public Result2<LicenseLevel> GetLicenseStatus()
        {
            LicenseAccount license = null;

            try
            {
                if (IsSynced)
                {
                    GetKeyFor(LicenseSource.Legacy);
                }
                else
                {
                    license = GetRenvatiaLicense();
                    license.Deactivate();
                }

                return license == null || !license.HasLastError ?
                    ResultFactory.Success(LicenseLevel.Basic) :
                    ResultFactory.SuccessWithMessage(LicenseLevel.Full, license.LastError);
            }
            catch (RenvaTiaLicenseException ex)
            {
                return ResultFactory.SuccessWithMessage(LicenseLevel.Full, ex.Message);
            }
        }

        /// <summary>
        /// Get the license object used for a store
        /// </summary>
        LicenseEnforcementHandler StoreLicense(StoreEntity store)
        {
            LicenseEnforcementHandler license = storeLicenses
                .SingleOrDefault(w => string.Equals(w.Key, store.License, StringComparison.InvariantCultureIgnoreCase));

            if (license == null)
            {
                license = licenseFactory(store);
                storeLicenses.Add(license);
            }

            return license;
        }

        /// <summary>
        /// Retrieve the RenvaTia license object
        /// </summary>
        LicenseAccount GetRenvatiaLicense()
        {
            // Every time this is called we check to see if the key has changed
            string licenseKey = GetKeyFor(LicenseSource.WebRegistration);

            // If the license key has changed or this is the first time in here, we need to create a new license object
            if (cachedSWService is null || licenseKey != cachedSWService.Key)
            {
                cachedSWService = renvaTiaLicenseServiceFactory(licenseKey);
            }

            return cachedSWService;
        }

        public void HandleMode(ExecutionModeEvent executionMode)
        {
            isDemoUser = null;
        }
    }
}
