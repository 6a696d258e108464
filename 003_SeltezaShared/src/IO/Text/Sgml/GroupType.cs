namespace Selteza.Shared.IO.Text.Sgml
{
    /// <summary>
    /// The type of 'joining' a group of tokens on
    /// </summary>
    public enum GroupType
    {
        /// <summary>
        /// No type
        /// </summary>
        None,

        /// <summary>
        /// Join group on AND operator
        /// </summary>
        And,

        /// <summary>
        /// Joing group on OR operator
        /// </summary>
        Or,

        /// <summary>
        /// Join group on SEQUENCE
        /// </summary>
        Sequence
    }
}
