namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Names of the switches on RenvaTia's command line
    /// </summary>
    public static class RenvaTiaCommandLine
    {
        /// <summary>
        /// Switch naming the service to run (short form -n, as the background services are launched)
        /// </summary>
        public const string SingleScanOptionLongName = "service";

        /// <summary>
        /// Switch naming the command to run
        /// </summary>
        public const string AdditionalSubscriptionInstructionsOptionLongName = "command";
    }
}
