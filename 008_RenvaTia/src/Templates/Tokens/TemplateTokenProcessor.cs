namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// The marks that open and close an {xpath} part of token text
    /// </summary>
    public static class TemplateTokenProcessor
    {
        /// <summary>
        /// Opens an {xpath} part
        /// </summary>
        public const string TokenOpen = "{";

        /// <summary>
        /// Closes an {xpath} part
        /// </summary>
        public const string TokenClose = "}";
    }
}
