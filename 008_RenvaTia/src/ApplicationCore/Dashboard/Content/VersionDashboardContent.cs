/*
 * Shows a bar for a version and the time its countermeasures begin. The title counts down in whole
 * days, or shows the start time itself once that is about a day away or already past. AssignBar
 * sets a fixed icon and an empty subtitle and then calls UpdateUI, which writes the title and
 * segments through DashboardBar. CopyFrom replaces both fields and refreshes the same way. Reset
 * saves the held version as the sign-off for the current computer and user, through
 * VersionService.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Threading;
using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// DashboardContent representing a renvatia update that has already been downloaded
    /// </summary>
    internal class VersionDashboardContent : DashboardWidget
    {
        Version version;
        DateTime counterMeasuresBegIn;

        /// <summary>
        /// Constructor
        /// </summary>
        public VersionDashboardContent(Version version, DateTime counterMeasuresBegIn)
        {
            this.counterMeasuresBegIn = counterMeasuresBegIn;
            this.version = version;
        }

        /// <summary>
        /// Upddates content
        /// </summary>
        public void CopyFrom(VersionDashboardContent current)
        {
            this.counterMeasuresBegIn = current.counterMeasuresBegIn;
            this.version = current.version;

            // Refreshes so the shown title follows the copied start time at once.
            UpdateUI();
        }

        /// <summary>
        /// updates the DashboardContent view
        /// </summary>
        /// <param name="bar"></param>
        public override void AssignBar(DashboardBarModel bar)
        {
            base.AssignBar(bar);

            bar.Icon = Resources.box_software;
            bar.Subtitle = string.Empty;

            UpdateUI();
        }

        /// <summary>
        /// Updates user interface
        /// </summary>
        private void UpdateUI()
        {
            DateTime now = DateTime.Now;
            // Start minus now is positive while the start is in the future and negative once it
            // has passed.
            TimeSpan timeSpanOfCountermeasures = counterMeasuresBegIn.Subtract(now);

            // Rounding to whole days picks the case. For example, 3.6 days ahead rounds to 4 and
            // takes the countdown branch, 1.4 rounds to 1 and takes this branch, and any past time
            // is negative and also lands here.
            if (Math.Round(timeSpanOfCountermeasures.TotalDays) <= 1)
            {
                DashboardBar.Title = counterMeasuresBegIn.ToString(EnglishLanguageManager.EnglishCulture) +
                    " " + counterMeasuresBegIn.ToString(EnglishLanguageManager.EnglishCulture);
            }
            else
            {
                DashboardBar.Title = string.Format(
                    Resources.RenvaTiaDownloadedContent_MessageTitle, Math.Round(timeSpanOfCountermeasures.TotalDays));
            }

            // Each refresh replaces the segments with this single link, so repeated calls never
            // add more links.
            DashboardBar.SetSegments(new List<DashboardItem>
            {
                new DashboardLinkItem("What's New", Resources.RenvaTiaDownloadedContent_FindOutMoreTitle)

            });
        }

        /// <summary>
        /// Resets the content and signs off the current computer-user at this version
        /// </summary>
        public override void Reset()
        {
            base.Reset();

            // Storing the version makes GetLastSignoffVersion return it afterwards.
            VersionService.SaveSignoffVersion(version);
        }
    }
}
