/*
 * Checks two behaviours. The first is an order count, filtered by store, order number and manual
 * flag, that tells whether an order is already stored. The second is that saving a filter sequence
 * also saves the folder and filter it points at and records their IDs as its parent and filter.
 * Tick-based order numbers keep the count from matching rows left by other runs.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>The typed collections' counts and the filter tree's links, against PostgreSQL on 127.0.0.1.</summary>
    public class CollectionsAndFilterTreeTests
    {
        [Fact]
        public void AnOrderAlreadyDownloadedIsCountedByStoreAndNumber()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                // Store 7 is arbitrary, and the tick-based number makes this order the only one to
                // match.
                adapter.SaveEntity(Filled(new OrderEntity { StoreID = 7, OrderNumber = number, OrderNumberComplete = number.ToString(), IsManual = false }));

                // The count is 1 only when all three conditions hold; the same number under store
                // 8 gives 0.
                Assert.Equal(1, OrderCollection.GetCount(adapter, OrderFields.StoreID == 7L & OrderFields.OrderNumber == number & OrderFields.IsManual == false));
                Assert.Equal(0, OrderCollection.GetCount(adapter, OrderFields.StoreID == 8L & OrderFields.OrderNumber == number));
            }
        }

        [Fact]
        public void AFilterSequenceInAFolderKeepsTheFolderAsItsParent()
        {
            DataConnection2.GetDefault().CreateSchema();
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                FilterEntity folder = Filled(new FilterEntity { Name = "Folder", IsFolder = true });
                FilterEntity filter = Filled(new FilterEntity { Name = "Unshipped", IsFolder = false });
                // The folder and filter aren't saved on their own, so they reach the database only
                // through the sequence's references.
                FilterSequenceEntity sequence = Filled(new FilterSequenceEntity { Parent = folder, Filter = filter, Position = 0 });
                adapter.SaveEntity(sequence);

                FilterSequenceEntity fetched = new FilterSequenceEntity(sequence.FilterSequenceID);
                Assert.True(adapter.FetchEntity(fetched));
                Assert.Equal(folder.FilterID, fetched.ParentFilterID);
                Assert.Equal(filter.FilterID, fetched.FilterID);
                // Guards that the two references were saved as two different rows.
                Assert.NotEqual(fetched.FilterID, fetched.ParentFilterID);
            }
        }
    }
}
