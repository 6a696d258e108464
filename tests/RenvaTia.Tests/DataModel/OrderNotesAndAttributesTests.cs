/*
 * Builds an order in memory with a note and an item carrying an attribute, and stores it in one
 * save. It reads the note back by the order's key in EntityID, and the items back with their
 * attributes prefetched. The second test attaches a note to an order that is already saved, and
 * shows that setting the navigator copies the key and links the collection before the order is
 * saved again.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>A downloaded order saved with its notes and its items' attributes, and read back the ways the store
    /// downloads read them (against PostgreSQL).</summary>
    public class OrderNotesAndAttributesTests
    {
        [Fact]
        public void SavesAnOrdersNotesAndItemAttributesWithItAndFetchesThemByTheOrder()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
            order.Notes.Add(Filled(new NoteEntity { Text = "Leave at the door", Edited = DateTime.UtcNow }));
            // Passing the order to the constructor attaches the item to it, as the two asserts
            // below show, so saving the order reaches the item and its attribute.
            OrderItemEntity item = Filled(new OrderItemEntity(order) { Name = "Mug", Quantity = 2 });
            item.OrderItemAttributes.Add(Filled(new OrderItemAttributeEntity { Name = "Colour", Description = "Blue" }));
            Assert.Same(order, item.Order);
            Assert.Same(item, Assert.Single(order.OrderItems));

            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                // One call saves the order with its notes, its items and their attributes. Commit
                // follows because the reads below use a different adapter.
                adapter.SaveEntity(order, true, true);
                adapter.Commit();
            }

            // the note is the order's through its EntityID
            EntityCollection<NoteEntity> notes = new EntityCollection<NoteEntity>();
            // GetRelationInfoNotes gives the filter that matches notes by the order's key in
            // EntityID.
            DataConnection2.GetDefault().FetchEntityCollection(notes, order.GetRelationInfoNotes());
            Assert.Equal("Leave at the door", Assert.Single(notes).Text);
            Assert.Equal(order.OrderID, notes[0].EntityID);

            // the order's items come with their attributes
            EntityCollection<OrderItemEntity> items = new EntityCollection<OrderItemEntity>();
            // The prefetch path loads each item's OrderItemAttributes in the same fetch.
            PrefetchPath2 path = new PrefetchPath2(EntityType.OrderItemEntity) { OrderItemEntity.PrefetchPathOrderItemAttributes };
            DataConnection2.GetDefault().FetchEntityCollection(items, new RelationPredicateBucket(OrderItemFields.OrderID == order.OrderID), 0, null, path);
            Assert.Equal("Blue", Assert.Single(Assert.Single(items).OrderItemAttributes).Description);
            Assert.Equal("Colour", items.Single().OrderItemAttributes[0].Name);
        }

        [Fact]
        public void ANoteMovedOntoAnOrderTakesItsIDAndIsSavedWithIt()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                // The order is saved first, so it already has the OrderID that the note takes
                // below.
                adapter.SaveEntity(order);
                NoteEntity note = Filled(new NoteEntity { Text = "Gift wrap", Edited = DateTime.UtcNow });
                // Setting Order copies OrderID into EntityID at once and adds the note to
                // order.Notes, so the next save of the order includes the note.
                note.Order = order;
                Assert.Equal(order.OrderID, note.EntityID);
                Assert.Same(note, Assert.Single(order.Notes));

                adapter.SaveEntity(order, true, true);
                adapter.Commit();
            }

            EntityCollection<NoteEntity> notes = new EntityCollection<NoteEntity>();
            DataConnection2.GetDefault().FetchEntityCollection(notes, order.GetRelationInfoNotes());
            Assert.Equal("Gift wrap", Assert.Single(notes).Text);
        }
    }
}
