namespace RenvaTia.Shipping
{
    /// <summary>
    /// A pair of integer values.
    /// </summary>
    public class IntegerPair
    {
        private readonly int first;
        private readonly int second;

        /// <summary>
        /// Constructor
        /// </summary>
        public IntegerPair(int first, int second)
        {
            this.first = first;
            this.second = second;
        }

        /// <summary>
        /// Get the first value
        /// </summary>
        public int First => first;

        /// <summary>
        /// Get the second value
        /// </summary>
        public int Second => second;
    }
}
