using System;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Service type settings for FedEx
    /// </summary>
    [CLSCompliant(false)]
    public class FedExFreightSettings : ServiceTypeSettingsBase<FedExServiceType>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FedExFreightSettings()
        {
        }
    }
}
