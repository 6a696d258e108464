using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing.TemplateXml;

namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// Token replacer that forwards to the static token processing
    /// </summary>
    public class TokenProcessor : ITokenReplacer
    {
        /// <summary>
        /// Replace the tokens in the text for a single key
        /// </summary>
        public string ReplaceTokensForOrder(string text, long key, bool escape = true)
        {
            return TokenProcessor2.ProcessTokens(text, key, escape);
        }

        /// <summary>
        /// Replace the tokens in the text for multiple keys
        /// </summary>
        public string ReplaceTokensForOrders(string text, List<long> keys, bool escape = true)
        {
            return TokenProcessor2.ProcessTokens(text, keys, escape);
        }

        /// <summary>
        /// Replace the tokens in the text using the given template navigator
        /// </summary>
        public string ReplaceTokens(string text, TemplateNavigator navigator, bool escape = true)
        {
            return TokenProcessor2.ReplaceTokens(text, navigator, escape);
        }
    }
}
