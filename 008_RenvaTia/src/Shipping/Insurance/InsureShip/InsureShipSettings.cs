using System;
using RenvaTia.ApplicationCore;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Insurance.InsureShip
{
    /// <summary>
    /// Settings for InsureShip
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class InsureShipSettings : InsureShipSettingsBase
    {
        /// <summary>
        /// Gets whether the setting is enabled
        /// </summary>
        public bool GetIsEnabled()
        {
            return AppContextAccessor.GetSettings().GetBool(ResourceLookup.GetString("", 9), false);
        }

        /// <summary>
        /// Sets whether the setting is enabled
        /// </summary>
        public void SetIsEnabled(bool value)
        {
            AppContextAccessor.GetSettings().SetValue(ResourceLookup.GetString("", 3), value);
        }

        /// <summary>
        /// URL of the InsureShip api
        /// </summary>
        public Uri GetApiUri()
        {
            return BuildApiUri();
        }

        /// <summary>
        /// Builds the URL of the InsureShip api
        /// </summary>
        public Uri BuildApiUri()
        {
            return new Uri(ResourceLookup.GetString("", 19));
        }

        /// <summary>
        /// Maximum number of days that InsureShip will allow a user to void an insurance policy
        /// </summary>
        public TimeSpan GetRetentionPeriod()
        {
            return TimeSpan.FromDays(8);
        }

        /// <summary>
        /// One day
        /// </summary>
        public static TimeSpan GetDayPeriod()
        {
            return TimeSpan.FromHours(24);
        }

        /// <summary>
        /// Label of the provider
        /// </summary>
        public string GetProviderLabel()
        {
            return ResourceLookup.GetString("", 11);
        }
    }
}
