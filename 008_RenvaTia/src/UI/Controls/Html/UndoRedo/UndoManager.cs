namespace RenvaTia.UI.Controls.Html.UndoRedo
{
    /// <summary>
    /// The HTML view's undo history: undo and redo go to the document's own editing commands.
    /// </summary>
    public class UndoManager
    {
        private const int IDM_REDO = 29;
        private const int IDM_UNDO = 43;

        private readonly HtmlView htmlView;

        public UndoManager(HtmlView htmlView)
        {
            this.htmlView = htmlView;
        }

        public void Undo()
        {
            htmlView.ExecuteCommand(IDM_UNDO, null, false, true);
        }

        public void Redo()
        {
            htmlView.ExecuteCommand(IDM_REDO, null, false, true);
        }
    }
}
