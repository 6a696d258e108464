namespace Selteza.Shared.IO.Text.Sgml
{
    /// <summary>
    /// How often an item may occur
    /// </summary>
    public enum OccurrenceKind
    {
        /// <summary>
        /// Once is 0, the default, meaning exactly one occurrence.
        /// </summary>
        Once,
        Optional,
        ZeroOrMore,
        OneOrMore
    }
}
