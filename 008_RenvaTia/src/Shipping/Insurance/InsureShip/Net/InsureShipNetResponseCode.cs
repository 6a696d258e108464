using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net
{
    /// <summary>
    /// Result codes from the InsureShip interface
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
	public enum InsureShipNetResponseCode
	{
        /// <summary>
        /// Success
        /// </summary>
        [Description("Success")]
        [ApiValue("204")]
        Success = 0,
      
        /// <summary>
        /// Incorrect Affiliate ID
        /// </summary>
        [Description("Incorrect Affiliate ID")]
        [ApiValue("311")]
        IncorrectAffiliateId = 1,
      
        /// <summary>
        /// Incorrect Insurance Rate
        /// </summary>
        [Description("Incorrect Insurance rate in the insurance field")]
        [ApiValue("312")]
        IncorrectInsuranceRate = 2,

        /// <summary>
        /// Bad Credentials
        /// </summary>
        [Description("Bad Credentials")]
        [ApiValue("401")]
        BadCredentials = 3,
      
        /// <summary>
        /// Payment Failed
        /// </summary>
        [Description("Credit Card Payment failed")]
        [ApiValue("402")]
        CreditCardPaymentFailed = 4,
      
        /// <summary>
        /// Conflict
        /// </summary>
        [ApiValue("409")]
        [Description("Conflict")]
        Conflict = 5,
      
        /// <summary>
        /// Missing Parameter
        /// </summary>
        [Description("Missing Required Parameter")]
        [ApiValue("412")]
        MissingRequiredParameter = 6,
      
        /// <summary>
        /// Unknown failure
        /// </summary>
        [Description("Unknown Failure")]
        [ApiValue("419")]
        UnknownFailure = 7,

        /// <summary>
        /// Ok
        /// </summary>
        [Description("Success")]
        [ApiValue("200")]
        Ok = 8
    }
}
