/*
 * Names seventeen token kinds with implicit values from Space = 0 to Other = 16. Inserting a
 * member renumbers every later one.
 */
namespace Selteza.Shared.IO.Text.Sgml
{
    /// <summary>
    /// Types of tokens
    /// </summary>
    public enum TokenType
    {
        Space,
        Grouping,
        Optional,
        Repeat,
        Include,
        Exclude,
        Quote,
        SequenceConnector,
        OptionConnector,
        AndConnector,
        Hyphen,
        General,
        Parameter,
        Entity,
        Period,
        Pound,
        Other
    }
}
