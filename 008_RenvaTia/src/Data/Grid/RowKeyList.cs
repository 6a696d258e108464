using System.Collections.Generic;

namespace RenvaTia.Data.Grid
{
    /// <summary>
    /// A fixed list of row keys
    /// </summary>
    public class RowKeyList : GridSelection
    {
        List<long> keys;
        int changeCount;

        /// <summary>
        /// Constructor
        /// </summary>
        public RowKeyList()
        {
            keys = new List<long>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RowKeyList(List<long> inKeys)
        {
            // The given list is held by reference, so later changes by the caller show through
            // this selection.
            keys = inKeys;
        }

        /// <summary>
        /// Constructor, for the selection of the given state ID
        /// </summary>
        public RowKeyList(List<long> inKeys, int changeCount) : this(inKeys)
        {
            this.changeCount = changeCount;
        }

        /// <summary>
        /// The state ID of the selection the keys were taken from
        /// </summary>
        public int ChangeCount()
        {
            return changeCount;
        }

        /// <summary>
        /// The index of the first key
        /// </summary>
        public int GetStartIndex()
        {
            // The keys are a standalone list rather than a window into the grid rows, so the start
            // is always zero.
            return 0;
        }

        /// <summary>
        /// The count of the keys
        /// </summary>
        public int GetCount()
        {
            return keys.Count;
        }

        /// <summary>
        /// The keys in the list
        /// </summary>
        public IEnumerable<long> GetKeys()
        {
            // The backing list itself is returned, so callers casting it back can change the keys.
            return keys;
        }

        /// <summary>
        /// The keys in the list
        /// </summary>
        public IEnumerable<long> GetKeyEnumerable()
        {
            return GetKeys();
        }
    }
}
