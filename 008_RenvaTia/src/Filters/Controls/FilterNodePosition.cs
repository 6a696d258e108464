using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// A filter node together with a position
    /// </summary>
    public class FilterNodePosition
    {
        FilterNodeEntity filterNode;
        int position;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public FilterNodePosition(FilterNodeEntity filterNode, int position)
        {
            this.filterNode = filterNode;
            this.position = position;
        }

        /// <summary>
        /// The filter node
        /// </summary>
        public FilterNodeEntity FilterNode
        {
            get { return filterNode; }
            set { filterNode = value; }
        }
        
        /// <summary>
        /// The position
        /// </summary>
        public int Position
        {
            get { return position; }
            set { position = value; }
        }
    }
}
