using RenvaTia.ApplicationCore;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Environment
{
    /// <summary>
    /// Indicates how RenvaTia should work with FedEx WebTools (typically connect to the 
    /// beta or production servers)
    /// </summary>
    public static class FedExEnvironmentFlags
    {
        /// <summary>
        /// Whether the test server is used
        /// </summary>
        public static bool IsTestEnvironment()
        {
            return AppContextAccessor.GetSettings().GetValue("UseTestServer", false);
        }

        /// <summary>
        /// Sets whether the test server is used
        /// </summary>
        public static void SetTestEnvironment(bool value)
        {
            AppContextAccessor.GetSettings().SetValue("UseTestServer", value);
        }

        /// <summary>
        /// Whether the production connection is enabled
        /// </summary>
        public static bool IsProductionEnabled()
        {
            return AppContextAccessor.GetSettings().GetValue("ConnectionCompleted", false);
        }

        /// <summary>
        /// Sets whether the production connection is enabled
        /// </summary>
        public static void SetProductionEnabled(bool value)
        {
            AppContextAccessor.GetSettings().SetValue("ConnectionCompleted", value);
        }
    }
}
