namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// A token that can be inserted into token text
    /// </summary>
    public class Token
    {
        readonly string xsl;
        readonly string description;

        /// <summary>
        /// Constructor
        /// </summary>
        public Token(string xsl) : this(xsl, string.Empty)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Token(string xsl, string description)
        {
            this.xsl = xsl;
            this.description = description;
        }

        /// <summary>
        /// The XSL of the token
        /// </summary>
        public string Xsl
        {
            get { return xsl; }
        }

        /// <summary>
        /// The description shown above the token
        /// </summary>
        public string Description
        {
            get { return description; }
        }
    }
}
