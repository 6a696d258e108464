namespace Selteza.Shared.IO.Text.Sgml
{
    /// <summary>
    /// Kinds of elements
    /// </summary>
    public enum ElementKind
    {
        /// <summary>
        /// Start2 is 0, the default kind.
        /// </summary>
        Start2,
        End,
        Empty
    }
}
