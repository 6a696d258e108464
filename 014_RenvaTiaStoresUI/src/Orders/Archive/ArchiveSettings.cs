using System;

namespace RenvaTia.Stores.UI.Orders.Archive
{
    /// <summary>
    /// Archive settings
    /// </summary>
    public class ArchiveSettings
    {
        int daysBack;
        bool createSchedulerTask;
        DayOfWeek schedulerDaysOfWeek;

        /// <summary>
        /// Constructor
        /// </summary>
        public ArchiveSettings()
        {
            SetRetentionDays(90);
            SetEnabled(true);
            SetRunDay(DayOfWeek.Sunday);
        }

        /// <summary>
        /// Number of days to go back
        /// </summary>
        public int GetRetentionDays()
        {
            return daysBack;
        }

        /// <summary>
        /// Set the number of days to go back
        /// </summary>
        public void SetRetentionDays(int value)
        {
            daysBack = value;
        }

        /// <summary>
        /// If true, create the scheduler task
        /// </summary>
        public bool GetEnabled()
        {
            return createSchedulerTask;
        }

        /// <summary>
        /// Set whether to create the scheduler task
        /// </summary>
        public void SetEnabled(bool value)
        {
            createSchedulerTask = value;
        }

        /// <summary>
        /// The day of the week that the scheduler should run
        /// </summary>
        public DayOfWeek GetRunDay()
        {
            return schedulerDaysOfWeek;
        }

        /// <summary>
        /// Set the day of the week that the scheduler should run
        /// </summary>
        public void SetRunDay(DayOfWeek value)
        {
            schedulerDaysOfWeek = value;
        }
    }
}
