namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// Provider of token definitions
    /// </summary>
    public interface TokenProviderBase
    {
        /// <summary>
        /// Gets the token definitions for the given context.
        /// </summary>
        Token[] GetTokenDefinitions(TokenContext tokenContext);
    }
}
