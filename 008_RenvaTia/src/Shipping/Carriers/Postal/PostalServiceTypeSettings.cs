using System;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Service type settings for postal shipments
    /// </summary>
    [CLSCompliant(false)]
    public class PostalServiceTypeSettings : ServiceTypeSettingsBase<PostalServiceType>
    {
    }
}
