public sealed partial class OwnerDrawContextMenu
{
    MenuDrawStyle drawStyle;

    /// <summary>
    /// Whether items are drawn in the flat Office style
    /// </summary>
    private bool UseOfficeStyle
    {
        get { return drawStyle == MenuDrawStyle.Office; }
    }
}
