using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard content for trial status
    /// </summary>
    public class TrialStatusContent : LicenseStatusContent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TrialStatusContent(LicenseStatus license)
        :base(license)
        { }

        /// <summary>
        /// Indicates whether the view should be updated
        /// </summary>
        protected override bool ShouldUpdate
        {
            get { return (lastTrialDaysLeft != TrialDaysLeft) || (lastTrialExpired != TrialExpired); }
        }

        /// <summary>
        /// Gets the secondary text to display if the trial has expired
        /// </summary>
        protected override string TrialExpiredSecondaryText
        {
            get { return "Your store is no longer downloading orders from:"; }
        }

        /// <summary>
        /// Gets the secondary text to display if there are days left on the trial
        /// </summary>
        protected override string TrialDaysLeftSecondaryText { get { return string.Format("Troubleshooting:"); } }
    }
}
