namespace RenvaTia.Data.Grid.Paging
{
    using System;

    /// <summary>
    /// Event args carrying the cursor of a page
    /// </summary>
    public class PagingEventArgs : EventArgs
    {
        PageCursor cursor;

        public PageCursor Cursor
        {
            get
            {
                return cursor;
            }
        }

        internal PagingEventArgs(PageCursor cursor)
        {
            this.cursor = cursor;
        }
    }
}
