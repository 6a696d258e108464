using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools
{
    /// <summary>
    /// Represents the service type settings for UPS
    /// </summary>
    [System.CLSCompliant(false)]
    public class UpsServiceSettings : ServiceTypeSettingsBase<UpsServiceType>
    {
    }
}
