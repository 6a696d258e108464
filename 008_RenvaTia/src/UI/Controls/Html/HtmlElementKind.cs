namespace RenvaTia.UI.Controls.Html
{
    /// <summary>
    /// Attribute parsing states in the order they are passed, ending at Complete; Complete and the values after it are also the HTML document ready states HtmlView reports.
    /// </summary>
    public enum HtmlElementKind
    {
        StartingAttributes,
        ParsingName,
        ParsingValueAssignmentOperator,
        ParsingValue,
        Complete,
        Uninitialized,
        Loading,
        Loaded,
        Interactive
    }
}
