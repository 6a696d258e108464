namespace RenvaTia.UI.Controls.Html
{
    /// <summary>
    /// Attribute parsing states in the order they are passed, ending at Complete.
    /// </summary>
    public enum HtmlElementKind
    {
        StartingAttributes,
        ParsingName,
        ParsingValueAssignmentOperator,
        ParsingValue,
        Complete
    }
}
