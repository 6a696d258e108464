using System.Collections.Generic;
using RenvaTia.Templates.Processing.TemplateXml;

namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// Replaces tokens in text
    /// </summary>
    public interface ITokenReplacer
    {
        /// <summary>
        /// Replaces tokens for the given order.
        /// </summary>
        string ReplaceTokensForOrder(string template, long entityID, bool value = true);

        /// <summary>
        /// Replaces tokens for the given orders.
        /// </summary>
        string ReplaceTokensForOrders(string template, List<long> entityIDs, bool value = true);

        /// <summary>
        /// Replaces tokens using the given navigator.
        /// </summary>
        string ReplaceTokens(string template, TemplateNavigator navigator, bool value = true);
    }
}
