namespace RenvaTia.Stores.UI.Orders.Split
{
    /// <summary>
    /// Messages shown when splitting
    /// </summary>
    public class SplitMessages
    {
        /// <summary>
        /// The title
        /// </summary>
        public string GetTitle()
        {
            return "";
        }

        /// <summary>
        /// The subtitle
        /// </summary>
        public string GetSubtitle()
        {
            return "";
        }
    }
}
