using System;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Packaging type settings for FedEx
    /// </summary>
    [CLSCompliant(false)]
    public class FedExPackagingTypeSettings : PackagingTypeSettingsBase<FedExPackagingType>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FedExPackagingTypeSettings()
        {
        }
    }
}
