using System.Windows.Threading;
using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard message for demo mode
    /// </summary>
    public class LicenseDashboardContent : DashboardContentBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseDashboardContent(LicenseStatus baseLicense) : base(baseLicense)
        {

        }
        

        /// <summary>
        /// Determines whether or not the item should update based on possible license changes
        /// </summary>
        protected override bool ShouldUpdate => displayText != License.DisplayText || button != License.ButtonText;

        /// <summary>
        /// Text to display when trial has expired
        /// </summary>
        protected override string TrialExpiredSecondaryText => "You can start processing orders by purchasing RenvaTia and activating online.";

        /// <summary>
        /// Text to display when trial has more than 1 day left
        /// </summary>
        protected override string TrialDaysLeftSecondaryText => "You can start processing orders by purchasing RenvaTia and activating online.";
    }
}
