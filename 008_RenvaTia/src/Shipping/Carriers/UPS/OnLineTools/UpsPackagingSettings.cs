using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools
{
    /// <summary>
    /// Represents the packaging type settings for UPS
    /// </summary>
    [System.CLSCompliant(false)]
    public class UpsPackagingSettings : PackagingTypeSettingsBase<UpsPackagingType>
    {
    }
}
