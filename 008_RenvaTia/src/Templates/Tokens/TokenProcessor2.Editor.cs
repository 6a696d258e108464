using System;

namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// What the token editor offers and how it turns token text into XSL
    /// </summary>
    public static partial class TokenProcessor2
    {
        /// <summary>
        /// The tokens of plain text fields
        /// </summary>
        public static Token[] GetAvailableTokens() => new DefaultTokenProvider().GetTokenDefinitions(TokenContext.Text);

        /// <summary>
        /// Turns token text (XSL markup with {xpath} parts) into its complete stylesheet
        /// </summary>
        public static Func<string, string> GenerateXsl() => text => GetTokenXsl(text, false);
    }
}
