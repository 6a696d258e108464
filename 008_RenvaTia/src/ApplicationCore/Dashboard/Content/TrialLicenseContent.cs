/*
 * Provides a license message with no store attached: its secondary texts are empty, and it
 * refreshes only when the severity level or colors change.
 */
using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    public class TrialLicenseContent : LicenseContentBase
    {
        public TrialLicenseContent(LicenseStatus license) : base(license)
        {

        }

        protected override bool ShouldUpdate
        {
            get          
            {
                // With no store name to track, only a changed severity level or changed colors
                // mark the content as stale.
                return message != License.GetTrialStatusSeverityLevel() ||
                    !ColorsAreTheSame();

            }
         
        }
        protected override string TrialExpiredSecondaryText
        {
            get
            {
                return "";
            }
        }

        protected override string TrialDaysLeftSecondaryText
        {
            get
            {
                return "";
            }
        }
    }
}
