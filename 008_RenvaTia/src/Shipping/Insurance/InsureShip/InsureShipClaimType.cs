using System.Reflection;
using System.ComponentModel;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Insurance.InsureShip
{
	/// <summary>
	/// Available Claim Types
	/// </summary>
	[Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
	public enum InsureShipClaimType
	{
		/// <summary>
		/// Damage Claim (0)
		/// </summary>
        [ApiValue("Damage")]
		[Description("Damage")]
        Damage = 0,

        /// <summary>
        /// Lost Claim (1)
        /// </summary>
        [Description("Lost")]
        [ApiValue("Lost")]
        Lost = 1,

        /// <summary>
        /// Missing Item (2)
        /// </summary>
        [ApiValue("Missing")]
        [Description("Missing")]
        Missing = 2
	}
}
