using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Tokens offered in a rule action panel's carrier restriction box: the default tokens
    /// </summary>
    public class SupportedShippingProcessingOptionHandler : DefaultTokenProvider
    {
    }
}
