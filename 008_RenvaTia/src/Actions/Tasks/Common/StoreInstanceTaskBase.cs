using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions.Tasks.Common
{
    /// <summary>
    /// Task base for tasks that work against one store
    /// </summary>
    public abstract class StoreInstanceTaskBase : ActionTask
    {
        /// <summary>
        /// The store the task works against
        /// </summary>
        public long StoreID { get; set; }

        /// <summary>
        /// Indicates if the specified store can be used as context for the task.  The store can be null.
        /// </summary>
        public abstract bool SupportsStore(StoreEntity store);
    }
}
