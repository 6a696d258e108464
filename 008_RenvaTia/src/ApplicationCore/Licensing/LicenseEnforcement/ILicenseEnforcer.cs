using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.LicenseEnforcement
{
    /// <summary>
    /// Service responsible for enforcing licenses.
    /// </summary>
    public interface ILicenseEnforcer
    {
        /// <summary>
        /// The order the enforcers are applied in (highest first)
        /// </summary>
        int Priority { get; }

        /// <summary>
        /// The edition feature the enforcer applies to
        /// </summary>
        EditionFeature EditionFeature { get; }

        /// <summary>
        /// Gets whether the given settings are enforced.
        /// </summary>
        bool IsEnforced(ILicenseSettings settings);

        /// <summary>
        /// Enforce the given settings with the specified enforcement kind.
        /// <param name="settings">The settings to enforce.</param>
        /// <param name="enforcementKind">The kind of enforcement.</param>
        /// <param name="owner">The owner for whom modal dialogs are enabled.</param>
        /// </summary>
        void Enforce(ILicenseSettings settings, LicenseEnforcementKind enforcementKind, IWin32Window owner);

        /// <summary>
        /// Gets a result of the compliance for the given settings.
        /// </summary>
        Result2<ComplianceStatus> EnforceAsync(ILicenseSettings settings, LicenseEnforcementKind enforcementKind);
    }
}
