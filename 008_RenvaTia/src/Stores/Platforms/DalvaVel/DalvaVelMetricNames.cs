namespace RenvaTia.Stores.Platforms.DalvaVel
{
    /// <summary>
    /// The names of the values the order-source downloads record in their metrics
    /// </summary>
    public sealed class DalvaVelMetricNames
    {
        /// <summary>
        /// The count of orders a download brought in
        /// </summary>
        public static readonly DalvaVelMetricNames OrderDownloadCount = new DalvaVelMetricNames("OrderDownloadCount");

        private DalvaVelMetricNames(string value)
        {
            Value = value;
        }

        /// <summary>
        /// The name as recorded
        /// </summary>
        public string Value { get; }
    }
}
