using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Class representing a Trial license content
    /// </summary>
    public class TrialLicenseContent : LicenseContentBase
    {
        /// <summary>
        /// Should an update be applied
        /// </summary>
        protected override bool ShouldUpdate => ShortBoxText != trialState.ShortBoxText || 
            LongBoxText != trialState.LongBoxText;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="trialState"></param>
        public TrialLicenseContent(LicenseState trialState) : base (trialState)
        {
        }

        /// <summary>
        /// Tooltip message implying a trial has expired without reporting the store type
        /// </summary>
        protected override string TrialExpiredSecondaryText => string.Empty;

        /// <summary>
        /// Tooltip message implying the store has trials left available but not reporting the store type
        /// </summary>
        protected override string TrialDaysLeftSecondaryText => string.Empty;
    }
}
