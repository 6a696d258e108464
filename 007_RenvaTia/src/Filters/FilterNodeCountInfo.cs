namespace RenvaTia.Filters
{
    /// <summary>
    /// Count values recorded for a filter node
    /// </summary>
    public class FilterNodeCountInfo
    {
        private long filterNodeID;
        private long contentID;
        private int count;
        private long sourceNodeID;
        private long sourceContentID;
        /// <summary>
        /// The fields are only read here. These getters never change them after the object is
        /// built.
        /// </summary>
        private int sourceCount;

        /// <summary>
        /// Text representation of the count
        /// </summary>
        public override string ToString()
        {
            // Only the node, content and count are shown. The source values are left out of the
            // text.
            return string.Format("{0}, {1}: {2}", filterNodeID, contentID, count);
        }

        /// <summary>
        /// The filter node
        /// </summary>
        public long FilterNodeID
        {
            get { return filterNodeID; }
        }

        /// <summary>
        /// The content of the filter node
        /// </summary>
        public long ContentID
        {
            get { return contentID; }
        }

        /// <summary>
        /// The count
        /// </summary>
        public int Count
        {
            get { return count; }
        }

        /// <summary>
        /// The source filter node
        /// </summary>
        public long SourceNodeID
        {
            get { return sourceNodeID; }
        }

        /// <summary>
        /// The content of the source filter node
        /// </summary>
        public long SourceContentID
        {
            get { return sourceContentID; }
        }

        /// <summary>
        /// The count of the source
        /// </summary>
        public int SourceCount
        {
            get { return sourceCount; }
        }
    }
}
