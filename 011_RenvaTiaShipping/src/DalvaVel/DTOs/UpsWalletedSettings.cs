using System.Reflection;
using Selteza.Shared.Enums;
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// UPS Wallet-specific settings
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class UpsWalletedSettings
    {
        /// <summary>
        /// Enable UPS Ground Saver service
        /// </summary>
        [JsonProperty("enable_ground_saver_service", NullValueHandling = NullValueHandling.Ignore)]
        public bool EnableGroundSaverService { get; set; }
    }
}
