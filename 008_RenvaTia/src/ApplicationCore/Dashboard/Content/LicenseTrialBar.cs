using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard bar telling how long the trial licence has left
    /// </summary>
    public class LicenseTrialBar : DashboardWidget
    {
        readonly LicenseExpiration trialDetails;

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseTrialBar(LicenseExpiration trialDetails)
        {
            this.trialDetails = trialDetails;
        }

        /// <summary>
        /// Show the bar
        /// </summary>
        public override void AssignBar(DashboardBarModel dashboardBar)
        {
            base.AssignBar(dashboardBar);

            dashboardBar.Icon = Resources.clock;
            UpdateStatus();
        }

        /// <summary>
        /// Show the days the trial has left
        /// </summary>
        public void UpdateStatus()
        {
            DashboardBar.Title = "Trial";
            DashboardBar.Subtitle = TrialText(trialDetails);
        }

        /// <summary>
        /// The text telling how long a trial has left
        /// </summary>
        internal static string TrialText(LicenseExpiration trial) =>
            trial.IsExpired() ? "Your trial has ended." : $"Your trial ends in {trial.DaysUntilExpiration()} days.";
    }
}
