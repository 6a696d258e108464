using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// A connection to the RenvaTia database through which entities are fetched, saved and deleted.
    /// </summary>
    public interface DataConnection : IDataAccessAdapter
    {
    }
}
