using System.ComponentModel;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// The Endicia label servers used in test mode (their URL is the API value)
    /// </summary>
    public enum EndiciaTestServer
    {
        [Description("www.envmgr.com")]
        [ApiValue("https://www.envmgr.com/LabelService/EwsLabelService.asmx")]
        Envmgr = 0,

        [Description("elstestserver.endicia.com")]
        [ApiValue("https://elstestserver.endicia.com/LabelService/EwsLabelService.asmx")]
        ElsTestServer = 1
    }
}
