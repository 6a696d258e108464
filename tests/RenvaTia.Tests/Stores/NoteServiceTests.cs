/*
 * Saves a customer and an order for that customer, then saves a note on the order through
 * NoteService.Save. It reads both rows back to check that each rollup note count is 1. It then
 * deletes the order's notes through a transactional adapter and queries Note rows by EntityID to
 * confirm none are left. The tick-based store id keeps this order apart from other runs.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Stores
{
    /// <summary>Notes of an order (NoteService, as the order screens and downloaders call it), against PostgreSQL on 127.0.0.1.</summary>
    public class NoteServiceTests
    {
        [Fact]
        public void NoteOnAnOrderCountsOnTheOrderAndItsCustomerAndIsDeletedWithIt()
        {
            DataConnection2.GetDefault().CreateSchema();
            CustomerEntity customer = Filled(new CustomerEntity());
            OrderEntity order;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                // Saving with refetch reads the generated CustomerID back before the order refers
                // to it.
                adapter.SaveEntity(customer, true);
                order = Filled(new OrderEntity { CustomerID = customer.CustomerID, StoreID = DateTime.UtcNow.Ticks });
                // Refetch here supplies the OrderID that the note and the later queries use.
                adapter.SaveEntity(order, true);
                adapter.Commit();
            }

            // The note is saved only after the commit above, so the order and customer it rolls up
            // into already exist.
            NoteService.Save(Filled(new NoteEntity { EntityID = order.OrderID, Text = "leave at the back door" }));

            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                OrderEntity savedOrder = new OrderEntity(order.OrderID);
                CustomerEntity savedCustomer = new CustomerEntity(customer.CustomerID);
                adapter.FetchEntity(savedOrder);
                adapter.FetchEntity(savedCustomer);
                Assert.Equal(1, savedOrder.RollupNoteCount);
                Assert.Equal(1, savedCustomer.RollupNoteCount);

                // The deletion runs on the test's own adapter and only lands with the Commit on
                // the next line, which the query below depends on.
                NoteService.DeleteNotesForEntity(order.OrderID, adapter);
                adapter.Commit();
            }

            EntityCollection<NoteEntity> notes = new EntityCollection<NoteEntity>();
            // A fresh default connection filters on EntityID alone, so any note left for the order
            // would show up.
            DataConnection2.GetDefault().FetchEntityCollection(notes, new RelationPredicateBucket(NoteFields.EntityID == order.OrderID));
            Assert.Empty(notes);
        }
    }
}
