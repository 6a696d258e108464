using System;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Class for Reading and writing iParcel Settings
    /// </summary>
    [CLSCompliant(false)]
    public class IParcelCarrierSettings : ServiceTypeSettingsBase<IParcelServiceLevel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public IParcelCarrierSettings()
        {
        }
    }
}
