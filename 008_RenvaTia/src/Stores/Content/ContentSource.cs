using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Identifies a downloaded order: puts its key on a new order and on the download's log, and finds the orders that already have it
    /// </summary>
    public abstract class ContentSource
    {
        /// <summary>
        /// Put the identifying values on the order
        /// </summary>
        public abstract void ApplyToOrder(OrderEntity order);

        /// <summary>
        /// Record the identifying values on the download's detail
        /// </summary>
        public abstract void ApplyToDownload(DownloadDetailEntity download);

        /// <summary>
        /// A query of the order searches that match this identifier
        /// </summary>
        public abstract QuerySpec BuildOrderSearchQuery(QueryFactory factory);

        /// <summary>
        /// The order searches joined to a platform's order search on the original order ID, where the predicate holds
        /// </summary>
        protected static QuerySpec ExecuteQuery<T>(QueryFactory factory, EntityQuery<T> platformSearch, EntityField2 originalOrderID, IPredicate predicate)
            where T : IEntityCore =>
            factory.Create()
                .From(platformSearch.InnerJoin(factory.OrderSearch).On(originalOrderID == OrderSearchFields.OriginalOrderID))
                .Select(originalOrderID)
                .Where(predicate);
    }
}
