namespace Selteza.Shared.IO.Text.Sgml
{
    /// <summary>
    /// States of parsing
    /// </summary>
    public enum ParseState
    {
        /// <summary>
        /// Ready is 0, the state of a new parser.
        /// </summary>
        Ready,
        Parsing,
        Done
    }
}
