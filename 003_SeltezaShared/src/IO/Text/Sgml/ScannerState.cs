/*
 * Names the SGML scanner's states. With no explicit numbers, values follow declaration order, from
 * Start = 0 to Finished = 11.
 */
namespace Selteza.Shared.IO.Text.Sgml
{
    /// <summary>
    /// States of the scanner
    /// </summary>
    internal enum ScannerState
    {
        Start,
        Markup,
        EndTag,
        Attribute,
        AttributeValue,
        Text,
        PartialTag,
        AutoClose,
        CData,
        PartialText,
        PseudoStartTag,
        Finished
    }
}
