using System;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Packaging type settings for postal shipments
    /// </summary>
    [CLSCompliant(false)]
    public class PostalPackagingSettings : PackagingTypeSettingsBase<PostalPackagingType>
    {
    }
}
