namespace RenvaTia.Templates.Controls
{
    using RenvaTia.UI.Controls.SandGrid;

    /// <summary>
    /// Grid cell used by the template grid.
    /// </summary>
    public class TemplateGridCell : GrayNonFolderCell
    {
    }
}
