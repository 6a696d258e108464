using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Structure that divides a collection of keys into page
    /// </summary>
    public struct Page2
    {
        private readonly int pageSize;
        private readonly int lastPage;
        private readonly int lowerPageIndex;
        private readonly int upperPageIndex;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pageSize">Number of items per page</param>
        /// <param name="itemCount">Number of items that will be divided into pages</param>
        public Page2(int pageSize, int itemCount)
        {
            this.pageSize = pageSize;
            lastPage = 1 + (itemCount - itemCount % pageSize) / pageSize;
            lowerPageIndex = (lastPage - 1) * pageSize;
            upperPageIndex = lastPage * pageSize - 1;
        }

        /// <summary>
        /// Gets the number of items per page
        /// </summary>
        public int PageSize
        {
            get
            {
                return pageSize;
            }
        }

        /// <summary>
        /// Gets the last page number (number of pages)
        /// </summary>
        public int PageCount
        {
            get
            {
                return lastPage;
            }
        }

        /// <summary>
        /// Gets the low end of items included in this page.
        /// </summary>
        public int StartIndex
        {
            get
            {
                return lowerPageIndex;
            }
        }

        /// <summary>
        /// Gets the high end of items included in this page.
        /// </summary>
        public int EndIndex
        {
            get
            {
                return upperPageIndex;
            }
        }

        /// <summary>
        /// Gets an IEnumerable for iterating through the items in this page
        /// </summary>
        public IEnumerable<int> GetPageIndexes()
        {
            return Enumerable.Range(StartIndex, PageSize);
        }
    }
}
