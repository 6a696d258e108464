using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions
{
    /// <summary>
    /// Checks restrictions of features
    /// </summary>
    public interface IFeatureRestrictionChecker
    {
        /// <summary>
        /// The feature this checker covers
        /// </summary>
        EditionFeature EditionFeature { get; }

        /// <summary>
        /// Gets the restriction for the given context
        /// </summary>
        EditionCheckResult GetRestriction(ILicenseSettings context, object selectedStatus);

        /// <summary>
        /// Gets a result of the restriction for the given context
        /// </summary>
        Result2<EditionCheckResult> GetRestrictionAsync(ILicenseSettings context, object selectedStatus);

        /// <summary>
        /// Tries to enforce the restriction for the given context
        /// </summary>
        bool TryEnforceRestriction(IWin32Window owner, ILicenseSettings context, object selectedStatus);
    }
}
