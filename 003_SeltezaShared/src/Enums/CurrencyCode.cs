/*
 * Lists four currencies, pinned to the numbers 0 to 3. Usd, the zero value, is the default. For
 * each member the ApiValue and Description hold the same uppercase three-letter text.
 */
using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Enums
{
    /// <summary>
    /// Currency codes
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum CurrencyCode
    {
        [ApiValue("USD")]
        [Description("USD")]
        Usd = 0,

        [ApiValue("CAD")]
        [Description("CAD")]
        Cad = 1,

        [ApiValue("UKL")]
        [Description("UKL")]
        Ukl = 2,

        [ApiValue("EUR")]
        [Description("EUR")]
        Eur = 3
    }
}
