using System;

namespace RenvaTia.Templates.Controls
{
    public class TemplateSelectedEventArgs : EventArgs
    {
        FolderSelectionModel sourceNode;
        FolderSelectionModel targetNode;

        public TemplateSelectedEventArgs(FolderSelectionModel sourceNode, FolderSelectionModel targetNode)
        {
            this.sourceNode = sourceNode;
            this.targetNode = targetNode;
        }

        /// <summary>
        /// The node that was selected before the new selection
        /// </summary>
        public FolderSelectionModel GetSourceNode()
        {
            return sourceNode;
        }

        /// <summary>
        /// The newly selected node
        /// </summary>
        public FolderSelectionModel GetTargetNode()
        {
            return targetNode;
        }
    }
}
