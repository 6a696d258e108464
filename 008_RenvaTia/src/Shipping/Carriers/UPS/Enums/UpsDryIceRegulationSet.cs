using System.ComponentModel;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// The regulations dry ice in a UPS package ships under (stored as the package's DryIceRegulationSet)
    /// </summary>
    public enum UpsDryIceRegulationSet
    {
        [Description("CFR (Domestic)"), ApiValue("CFR")]
        Domestic = 0,

        [Description("IATA (International)"), ApiValue("IATA")]
        International = 1
    }
}
