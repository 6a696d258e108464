namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// The standard tokens offered in token text boxes: the values of the template data the program's own token text uses
    /// </summary>
    public class DefaultTokenProvider : TokenProviderBase
    {
        /// <summary>
        /// The tokens for the given context; plain text takes the order number, the other contexts have no standard tokens
        /// </summary>
        public Token[] GetTokenDefinitions(TokenContext tokenContext)
        {
            if (tokenContext != TokenContext.Text)
            {
                return new Token[0];
            }

            return new[] { new Token("{//Order/Number}", "Order Number") };
        }
    }
}
