using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// A dashboard item that's displayed on the dashboard when users are using the trial RenvaTia
    /// </summary>
    public class TrialStatusContent : TrialDashboardItemBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TrialStatusContent(ILicenseService licenses) :
            base(licenses)
        { }

        /// <summary>
        /// Check if the item should be updated
        /// </summary>
        protected override bool ShouldUpdate => trialTypeReceived != Licenses.GetTrial() ||
                                               daysLeftReceived != Licenses.DaysLeftInTrial;

        /// <summary>
        /// The text to display if the trial has expired
        /// </summary>
        protected override string TrialExpiredSecondaryText => "Purchase a full license or a";

        /// <summary>
        /// The text to display if trials are still valid
        /// </summary>
        protected override string TrialDaysLeftSecondaryText => "Purchase a full license or";
    }
}
