namespace RenvaTia.Data
{
    /// <summary>
    /// The position of an item within a total
    /// </summary>
    public class ItemPosition
    {
        /// <summary>
        /// Both values are stored exactly as given; nothing checks that position lies within total.
        /// </summary>
        private int position;
        private int total;

        /// <summary>
        /// Constructor
        /// </summary>
        public ItemPosition(int position, int total)
        {
            this.position = position;
            this.total = total;
        }

        /// <summary>
        /// The position of the item
        /// </summary>
        public int Position
        {
            get { return position; }
        }

        /// <summary>
        /// The total number of items
        /// </summary>
        public int Total
        {
            get { return total; }
        }
    }
}
