using System.Linq;
using System.Windows.Forms;
using log4net;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Editions;
using RenvaTia.Stores;

namespace RenvaTia.ApplicationCore.Licensing.LicenseEnforcement
{
    /// <summary>
    /// A licence requirement on one store type: enforced when the licence does not allow the type, it is not met while
    /// a store of that type is set up
    /// </summary>
    public abstract class StoreBasedIndividualLicenseRequirement : ILicenseEnforcer
    {
        private readonly ILog log;
        private readonly OrderSaver storeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        protected StoreBasedIndividualLicenseRequirement(LicenseService licenseService, ILog log, OrderSaver storeManager)
        {
            this.log = log;
            this.storeManager = storeManager;
        }

        /// <summary>
        /// The feature the store type is licensed under
        /// </summary>
        public abstract EditionFeature RequiredEditionFeature { get; }

        /// <summary>
        /// The store type the requirement covers
        /// </summary>
        protected abstract StoreTypeCode GetStoreTypeCode { get; }

        /// <summary>
        /// All store type requirements weigh the same
        /// </summary>
        public int Priority => 0;

        /// <summary>
        /// The feature the store type is licensed under
        /// </summary>
        public EditionFeature EditionFeature => RequiredEditionFeature;

        /// <summary>
        /// Enforced when the licence does not allow the store type
        /// </summary>
        public bool IsEnforced(ILicenseSettings settings) => !settings.IsStoreTypeAllowed(GetStoreTypeCode);

        /// <summary>
        /// Not compliant while a store of the type is set up
        /// </summary>
        public Result2<ComplianceStatus> EnforceAsync(ILicenseSettings settings, LicenseEnforcementKind enforcementKind)
        {
            if (IsEnforced(settings) && storeManager.GetAllStores().Any(s => s.TypeCode == (int) GetStoreTypeCode))
            {
                return new Result2<ComplianceStatus>(true, ComplianceStatus.NotCompliant, EnumDescriptions.GetDescription(RequiredEditionFeature));
            }

            return Result2<ComplianceStatus>.FromSuccess(ComplianceStatus.Compliant);
        }

        /// <summary>
        /// Tells the user when the requirement is not met
        /// </summary>
        public void Enforce(ILicenseSettings settings, LicenseEnforcementKind enforcementKind, IWin32Window owner)
        {
            Result2<ComplianceStatus> status = EnforceAsync(settings, enforcementKind);

            if (status.Value == ComplianceStatus.NotCompliant)
            {
                log.Warn(status.Message);
                MessageHelper.ShowError(owner, status.Message);
            }
        }
    }
}
