/*
 * Provides a license handler with fixed answers: it reports itself enabled, compliant, valid and
 * not a trial, with a user limit of zero, and its activate, deactivate, USPS-linking and
 * shipment-rule hooks do nothing. The Key property and the store, delete, enforcement and
 * restriction members throw RenvaTiaLicenseException instead. Each exception message comes from
 * ResourceLookup.CreateTimeout with an empty string and an integer.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.Collections;
using Selteza.Shared.Security;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Shipping;
using RenvaTia.Users.Security;

namespace RenvaTia.ApplicationCore.Licensing
{
    public class StubLicense : LicenseEnforcementHandler
    {
        private string licenseKey;
        private readonly string customerKey;

        public StubLicense(string licenseKey)
        {
            // The key goes through SetLicenseKey, the same path later updates take, and is stored
            // without checks, including null.
            SetLicenseKey(licenseKey);
        }
    public void Deactivate() { }

    public void Activate() { }

    public string GetLicenseKey() => licenseKey;

    public void SetLicenseKey(string value) => licenseKey = value;

    public bool IsEnabled() => true;

    public int GetUserLimit() => 0;

    public bool IsCompliant() => true;
        public bool IsValid()
        {
            return true;
        }

        public bool IsTrial() => false;

        /// <summary>
        /// Any read of Key throws, unlike GetLicenseKey, which returns the stored field.
        /// </summary>
        public string Key
        {
            get
            {
                int num = 12;
                string resourceString = ResourceLookup.CreateTimeout("", num);
                throw new RenvaTiaLicenseException(resourceString);
            }
        }

        /// <summary>
        /// customerKey is readonly and not assigned in this class, so this returns null.
        /// </summary>
        public string GetCustomerKey() => customerKey;

        public LicenseExpiration CreateLicenseInfo() => new LicenseExpiration();

        /// <summary>
        /// Each read creates a new LicenseExpiration, so two reads never return the same instance.
        /// </summary>
        public LicenseExpiration TrialDetails => CreateLicenseInfo();

        public bool IsCtp => false;

        /// <summary>
        /// Callers get an exception rather than a failed Result2.
        /// </summary>
        public Result2<CustomerAccountStatus> GetStoreLicense(StoreEntity store)
        {
            int num = 12;
            string resourceString = ResourceLookup.CreateTimeout("", num);
            throw new RenvaTiaLicenseException(resourceString);
        }

        public void Delete(StoreEntity store, SecurityContext context)
        {
            int num = 3;
            string resourceString = ResourceLookup.CreateTimeout("", num);
            throw new RenvaTiaLicenseException(resourceString);
        }

        /// <summary>
        /// Every call throws, whatever enforcement kind is passed.
        /// </summary>
        public void Enforce(LicenseEnforcementKind context)
        {
            int num = 3;
            string resourceString = ResourceLookup.CreateTimeout("", num);
            throw new RenvaTiaLicenseException(resourceString);
        }

        public void EnforceWithDialog(LicenseEnforcementKind context, IWin32Window window)
        {
            int num = 8;
            string resourceString = ResourceLookup.CreateTimeout("", num);
            throw new RenvaTiaLicenseException(resourceString);
        }

        /// <summary>
        /// The method has no yield, so the exception is thrown at call time, not when the sequence
        /// is enumerated.
        /// </summary>
        public IEnumerable<Result2<ComplianceStatus>> GetRestrictions(EditionFeature feature,
            LicenseEnforcementKind context)
        {
            int num = 14;
            string resourceString = ResourceLookup.CreateTimeout("", num);
            throw new RenvaTiaLicenseException(resourceString);
        }

        /// <summary>
        /// Callers receive null and must handle the absence of a limit bar.
        /// </summary>
        public RenvaTia.ApplicationCore.Dashboard.Content.ShipmentLimitBar GetDashboardContent()
        {
            return null;
        }

        public void LinkUspsAccount(UspsAccountEntity uspsAccount) { }
        public void ApplyShipmentRule(ShipmentTypeCode shipmentType, object value) { }
    }
}
