namespace Selteza.Shared.Utility
{
    /// <summary>
    /// A range of values (dates) from the earliest to the latest
    /// </summary>
    public class DateRange<T>
    {
        private readonly T earliest;
        private readonly T latest;

        /// <summary>
        /// Constructor
        /// </summary>
        public DateRange(T earliest, T latest)
        {
            this.earliest = earliest;
            this.latest = latest;
        }

        /// <summary>
        /// The start of the range
        /// </summary>
        public T GetEarliest() => earliest;

        /// <summary>
        /// The end of the range
        /// </summary>
        public T GetLatest() => latest;
    }
}
