using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Shipping;
using RenvaTia.Users.Security;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Handles the enforcement of a license
    /// </summary>
    public interface LicenseEnforcementHandler
    {
        string Key { get; }

        /// <summary>
        /// Whether the licence is in its trial, and when the trial ends
        /// </summary>
        LicenseExpiration TrialDetails { get; }

        void Activate();

        void Deactivate();

        /// <summary>
        /// The store's status comes back wrapped in EnumResult rather than as a bare
        /// CustomerAccountStatus.
        /// </summary>
        Result2<CustomerAccountStatus> GetStoreLicense(StoreEntity store);

        /// <summary>
        /// Deleting needs a security context, as LicenseAccount.Activate does.
        /// </summary>
        void Delete(StoreEntity store, SecurityContext securityContext);

        /// <summary>
        /// Whether the licence has a UPS status that is neither none nor discounted
        /// </summary>
        bool IsCtp { get; }

        void Enforce(LicenseEnforcementKind kind);

        /// <summary>
        /// Enforce takes no owner window; use this variant when a window is available to parent the
        /// dialog.
        /// </summary>
        void EnforceWithDialog(LicenseEnforcementKind kind, IWin32Window owner);

        IEnumerable<Result2<ComplianceStatus>> GetRestrictions(EditionFeature feature, LicenseEnforcementKind kind);

        ShipmentLimitBar GetDashboardContent();

        void LinkUspsAccount(UspsAccountEntity account);

        void ApplyShipmentRule(ShipmentTypeCode shipmentTypeCode, object data);
    }
}
