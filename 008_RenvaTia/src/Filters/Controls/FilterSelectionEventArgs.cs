using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls.SandGrid;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// Event arguments describing a filter node and its positions
    /// </summary>
    public class FilterSelectionEventArgs : EventArgs
    {
        FilterNodeEntity selectedNode;
        FilterNodePosition cruFilterSequence;
        FilterNodePosition cruFilterSequenceParent;
        GridRowEventArgs2 cruNode;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterSelectionEventArgs(FilterNodeEntity selectedNode, FilterNodePosition cruFilterSequence, FilterNodePosition cruFilterSequenceParent, GridRowEventArgs2 node)
        {
            this.selectedNode = selectedNode;
            this.cruFilterSequence = cruFilterSequence;
            this.cruFilterSequenceParent = cruFilterSequenceParent;
            this.cruNode = node;
        }

        /// <summary>
        /// The filter node
        /// </summary>
        public FilterNodeEntity FilterNode
        {
            get { return selectedNode; }
        }

        /// <summary>
        /// The first position
        /// </summary>
        public FilterNodePosition FirstPosition
        {
            get { return cruFilterSequence; }
        }

        /// <summary>
        /// The second position
        /// </summary>
        public FilterNodePosition SecondPosition
        {
            get { return cruFilterSequenceParent; }
        }

        /// <summary>
        /// The depth, taken from the key state of the underlying grid event
        /// </summary>
        public int Depth
        {
            get { return cruNode.KeyState; }
        }

        /// <summary>
        /// Whether expanded, backed by the cancel state of the underlying grid event
        /// </summary>
        public bool IsExpanded
        {
            get { return cruNode.Cancel; }
            set { cruNode.Cancel = value; }
        }

        /// <summary>
        /// Toggle, rejecting the drop of the underlying grid event
        /// </summary>
        public void Toggle()
        {
            cruNode.RejectDrop();
        }
    }
}
