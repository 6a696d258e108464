using RenvaTia.Data.Model.EntityClasses;
using System.ComponentModel;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// Argument for  a query filter control event
    /// </summary>
    public class FilterNodeCancelEventArgs : CancelEventArgs
    {
        FilterNodeEntity filterNode;
        string message;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterNodeCancelEventArgs(FilterNodeEntity filterNode) : this(filterNode, null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterNodeCancelEventArgs(FilterNodeEntity filterNode, string message)
        {
            this.filterNode = filterNode;
            this.message = message;
        }

        /// <summary>
        /// Gets the filter node that the control arguments belong to
        /// </summary>
        public FilterNodeEntity GetFilterNode()
        {
            return filterNode;
        }

        /// <summary>
        /// Gets the message
        /// </summary>
        public string GetMessage()
        {
            return message;
        }

        /// <summary>
        /// Sets the message
        /// </summary>
        public void SetMessage(string message)
        {
            this.message = message;
        }
    }
}
