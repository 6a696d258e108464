using System;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// What the /update command hands the updater (as json): when updates may run, and for which customer
    /// </summary>
    public class UpdateWindowData
    {
        /// <summary>
        /// The day of the week updates may run (the configuration's)
        /// </summary>
        public DayOfWeek AutoUpdateDayOfWeek { get; set; }

        /// <summary>
        /// The hour of that day updates may run (the configuration's)
        /// </summary>
        public int AutoUpdateHourOfDay { get; set; }

        /// <summary>
        /// The licence server's customer ID
        /// </summary>
        public string TangoCustomerId { get; set; }
    }
}
