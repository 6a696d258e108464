using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Insurance.InsureShip
{
    /// <summary>
    /// Status of insuring through the API
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum InsureShipApiStatus
    {
        /// <summary>
        /// Not with the API
        /// </summary>
        [Description("Not with API")]
        [ApiValue("0")]
        NotWithApi = 0,

        /// <summary>
        /// Insured via the API
        /// </summary>
        [ApiValue("1")]
        [Description("Sucessfully Insured Via the API")]
        InsuredViaApi = 1,

        /// <summary>
        /// Failed to insure via the API
        /// </summary>
        [ApiValue("2")]
        [Description("Failed To Insure Via the API")]
        FailedViaApi = 2
    }
}
