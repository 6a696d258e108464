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
        /// Gets the restriction for the given context
        /// </summary>
        EditionCheckResult GetRestriction(IRestrictionContext context, object selectedStatus);

        /// <summary>
        /// Gets a result of the restriction for the given context
        /// </summary>
        IResult<EditionCheckResult> GetRestrictionAsync(IRestrictionContext context, object selectedStatus);

        /// <summary>
        /// Tries to enforce the restriction for the given context
        /// </summary>
        bool TryEnforceRestriction(IWin32Window owner, IRestrictionContext context, object selectedStatus);
    }
}
