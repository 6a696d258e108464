namespace Selteza.Shared.IO.Text.Sgml
{
    /// <summary>
    /// Kinds of attributes
    /// </summary>
    public enum AttributeKind
    {
        /// <summary>
        /// Cdata is 0, the default attribute kind.
        /// </summary>
        Cdata,
        Token,
        Name,
        Literal
    }
}
