using System.Data;
using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// A connection to the RenvaTia database through which entities are fetched, saved and deleted.
    /// </summary>
    public interface DataConnection : IDataAccessAdapter
    {
        /// <summary>
        /// Starts a transaction with the given isolation level and name
        /// </summary>
        Task StartTransactionAsync(IsolationLevel isolationLevelToUse, string name);

        /// <summary>
        /// The time in seconds a command may run
        /// </summary>
        int CommandTimeOut { get; set; }

        /// <summary>
        /// Save the entity and read it back from the database
        /// </summary>
        bool SaveAndRefetch(IEntity2 entity);

        /// <summary>
        /// Save the entity and read it back from the database
        /// </summary>
        Task<bool> SaveAndRefetchAsync(IEntity2 entity);
    }
}
