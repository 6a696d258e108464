namespace RenvaTia.Filters
{
    /// <summary>
    /// The count of a filter node's content as last read from the database
    /// </summary>
    public class FilterCounts
    {
        public FilterCounts(long filterNodeID, long filterNodeContentID, long countVersion, FilterNodeStatus status, int count)
        {
            FilterNodeID = filterNodeID;
            FilterNodeContentID = filterNodeContentID;
            CountVersion = countVersion;
            Status = status;
            Count = count;
        }

        public long FilterNodeID { get; }

        public long FilterNodeContentID { get; }

        public long CountVersion { get; }

        public FilterNodeStatus Status { get; }

        public int Count { get; }
    }
}
