namespace RenvaTia.UI.Controls.Html.Tables
{
    /// <summary>
    /// Table tools of an HTML view. The editor control that drives them (HtmlEditorControl) is not in the build,
    /// so they hold only the view they work on.
    /// </summary>
    public class TableEditor
    {
        private readonly HtmlView htmlView;

        public TableEditor(HtmlView htmlView)
        {
            this.htmlView = htmlView;
        }
    }
}
