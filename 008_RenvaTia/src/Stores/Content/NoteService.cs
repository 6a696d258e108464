using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Saves and deletes the notes of orders and customers, keeping their note counts (RollupNoteCount)
    /// </summary>
    public static class NoteService
    {
        /// <summary>
        /// Saves the note; a new one adds one to the note count of the order or customer it belongs to
        /// </summary>
        public static void Save(NoteEntity note)
        {
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                if (note.IsNew)
                {
                    AdjustNoteCount(adapter, note.EntityID, 1);
                }

                adapter.SaveEntity(note, true);
                adapter.Commit();
            }
        }

        /// <summary>
        /// Adds the adjustment to the note count of the order with the given ID and of its customer, or of the customer with that ID
        /// </summary>
        public static void AdjustNoteCount(DataConnection connection, long entityID, int adjustment)
        {
            OrderEntity order = new OrderEntity(entityID);
            long customerID = entityID;

            if (connection.FetchEntity(order))
            {
                order.RollupNoteCount += adjustment;
                connection.SaveEntity(order);
                customerID = order.CustomerID;
            }

            CustomerEntity customer = new CustomerEntity(customerID);
            if (connection.FetchEntity(customer))
            {
                customer.RollupNoteCount += adjustment;
                connection.SaveEntity(customer);
            }
        }

        /// <summary>
        /// Deletes the notes of the order or customer with the given ID
        /// </summary>
        public static void DeleteNotesForEntity(long entityID, DataConnection adapter)
        {
            adapter.DeleteEntitiesDirectly(typeof(NoteEntity), new RelationPredicateBucket(NoteFields.EntityID == entityID));
        }

        /// <summary>
        /// Deletes the notes of every customer the filter selects
        /// </summary>
        public static void DeleteNotesForFilter(IRelationPredicateBucket customerFilter, DataConnection adapter)
        {
            EntityCollection<CustomerEntity> customers = new EntityCollection<CustomerEntity>();
            adapter.FetchEntityCollection(customers, customerFilter);

            foreach (long customerID in customers.Select(c => c.CustomerID).ToList())
            {
                DeleteNotesForEntity(customerID, adapter);
            }
        }
    }
}
