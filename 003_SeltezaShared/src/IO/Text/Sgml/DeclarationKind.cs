namespace Selteza.Shared.IO.Text.Sgml
{
    /// <summary>
    /// Kinds of declarations
    /// </summary>
    public enum DeclarationKind
    {
        /// <summary>
        /// Element is 0, the default declaration kind.
        /// </summary>
        Element,
        Attlist,
        Entity,
        Notation
    }
}
