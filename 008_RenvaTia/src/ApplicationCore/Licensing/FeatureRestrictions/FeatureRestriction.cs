using System.Windows.Forms;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions
{
    /// <summary>
    /// Base of the restrictions of one edition feature, checked against the license's capabilities
    /// </summary>
    public abstract class FeatureRestriction : IFeatureRestrictionChecker
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected FeatureRestriction(IMessageHelper messageHelper)
        {
            MessageHelper = messageHelper;
        }

        /// <summary>
        /// Shows the restriction's messages
        /// </summary>
        protected IMessageHelper MessageHelper { get; }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public EditionFeature EditionFeature => GetEditionFeature();

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public abstract EditionFeature GetEditionFeature();

        /// <summary>
        /// Checks the feature for the given data against the license's capabilities
        /// </summary>
        public abstract EditionCheckResult CheckRestriction(ILicenseSettings capabilities, object data);

        /// <summary>
        /// Whether the feature may be used for the given data
        /// </summary>
        public virtual bool Enforce(IWin32Window owner, ILicenseSettings capabilities, object data) =>
            CheckRestriction(capabilities, data) == EditionCheckResult.Allowed;

        /// <summary>
        /// Gets the restriction for the given capabilities
        /// </summary>
        public EditionCheckResult GetRestriction(ILicenseSettings context, object selectedStatus) =>
            CheckRestriction(context, selectedStatus);

        /// <summary>
        /// Gets a result of the restriction for the given capabilities
        /// </summary>
        public Result2<EditionCheckResult> GetRestrictionAsync(ILicenseSettings context, object selectedStatus) =>
            Result2<EditionCheckResult>.FromSuccess(CheckRestriction(context, selectedStatus));

        /// <summary>
        /// Tries to enforce the restriction for the given capabilities
        /// </summary>
        public bool TryEnforceRestriction(IWin32Window owner, ILicenseSettings context, object selectedStatus) =>
            Enforce(owner, context, selectedStatus);
    }
}
