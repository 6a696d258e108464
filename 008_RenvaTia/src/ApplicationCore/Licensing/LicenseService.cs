/*
 * Declares read access to the licenses in use: sync and load state, status text, keys by source,
 * the license of a store, and edition checks for features.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Service for the licenses in use
    /// </summary>
    public interface LicenseService
    {
        bool IsSynced { get; }

        bool IsLoaded { get; }

        string GetStatusText();

        string GetKeyFor(LicenseSource source);

        IEnumerable<LicenseEnforcementHandler> GetLicenses();

        Result2<LicenseLevel> GetLicenseStatus();

        LicenseEnforcementHandler GetStoreLicense(StoreEntity store);

        /// <summary>
        /// GetFeatureEdition returns the EditionCheckResult directly, while GetFeatureEditionAsync
        /// wraps it in a Result2. CheckFeatureAccess also takes an owner window and reduces the
        /// check to a bool.
        /// </summary>
        EditionCheckResult GetFeatureEdition(EditionFeature feature, object data);

        Result2<EditionCheckResult> GetFeatureEditionAsync(EditionFeature feature, object data);

        bool CheckFeatureAccess(EditionFeature feature, object data, IWin32Window owner);
    }
}
