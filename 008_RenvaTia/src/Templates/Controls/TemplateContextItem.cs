using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls.SandGrid;

namespace RenvaTia.Templates.Controls
{
    /// <summary>
    /// A template or folder dropped on a folder of the template tree; the drop target stays shown until the drop is completed
    /// </summary>
    public class TemplateContextItem
    {
        readonly FolderSelectionModel sourceNode;
        readonly TemplateFolderEntity targetFolder;
        readonly GridRowEventArgs2 drop;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateContextItem(FolderSelectionModel sourceNode, TemplateFolderEntity targetFolder, GridRowEventArgs2 drop)
        {
            this.sourceNode = sourceNode;
            this.targetFolder = targetFolder;
            this.drop = drop;
        }

        /// <summary>
        /// The dropped template or folder
        /// </summary>
        public FolderSelectionModel GetSourceNode() => sourceNode;

        /// <summary>
        /// The folder it was dropped into
        /// </summary>
        public TemplateFolderEntity GetTargetFolder() => targetFolder;

        /// <summary>
        /// Whether the drop is done when the handler returns (false keeps the drop target shown)
        /// </summary>
        public void SetCompleted(bool completed) => drop.Cancel = completed;

        /// <summary>
        /// The drop is done: the drop target is cleared
        /// </summary>
        public void Complete() => drop.RejectDrop();
    }
}
