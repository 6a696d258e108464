/*
 * Saves new entities by saving only the child that points at them through a navigator. A user's
 * settings, an order's payment detail, and a filter node with its sequence, filter and content all
 * get stored this way, along with the keys copied into the child. Reads back use prefetch paths
 * and filters by those keys. A second settings row for the same user is refused.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>Entities saved through their navigators (a user's one settings row, an order's payment details, a filter node's sequence and content) against PostgreSQL.</summary>
    public class NavigatorSaveTests
    {
        [Fact]
        public void SavesAUsersSettingsUnderItsKeyAndFetchesThemWithTheUser()
        {
            DataConnection2.GetDefault().CreateSchema();
            string name = "settings-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            UserEntity user = new UserEntity { Username = name, Email = "", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } };
            // Only settings is passed to the save. The new user reached through its User navigator
            // is inserted first, so settings can take the user's key.
            UserSettingsEntity settings = Filled(new UserSettingsEntity { User = user, OrderFilterLastActive = 1005, MinimizeRibbon = true, WindowLayout = new byte[] { 7 } });
            // The version is set through its own property after construction, and later read back
            // through AsReadOnly.
            settings.LastReleaseNotesSeenVersion = new Version(5, 2, 1);
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(settings);
                // The reads below use DataConnection2.GetDefault() rather than this adapter, so
                // the writes are committed first.
                adapter.Commit();
            }
            Assert.True(user.UserID > 0);
            Assert.Equal(user.UserID, settings.UserID);

            EntityCollection<UserEntity> users = new EntityCollection<UserEntity>();
            PrefetchPath2 path = new PrefetchPath2(EntityType.UserEntity) { UserEntity.PrefetchPathSettings };
            // The prefetch path loads each user's Settings, so Settings below is filled without a
            // second query.
            DataConnection2.GetDefault().FetchEntityCollection(users, new RelationPredicateBucket(UserFields.Username == name), 0, null, path);
            UserSettingsEntity fetched = Assert.Single(users).Settings;
            Assert.Equal(1005, fetched.OrderFilterLastActive);
            Assert.True(fetched.MinimizeRibbon);
            Assert.Equal(new Version(5, 2, 1), fetched.AsReadOnly().LastReleaseNotesSeenVersion);

            // one row per user: a second row under the same key is refused
            Assert.ThrowsAny<Exception>(() => DataConnection2.GetDefault().SaveEntity(Filled(new UserSettingsEntity { UserID = user.UserID })));
        }

        [Fact]
        public void SavesAPaymentDetailWithItsNewOrder()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
            OrderPaymentDetailEntity detail = Filled(new OrderPaymentDetailEntity { Order = order, Label = "Card", Value = "xxxx-1234" });
            // Saving the detail alone also inserts its new order through the Order navigator, and
            // copies the order's key into OrderID.
            DataConnection2.GetDefault().SaveEntity(detail);

            EntityCollection<OrderPaymentDetailEntity> found = new EntityCollection<OrderPaymentDetailEntity>();
            DataConnection2.GetDefault().FetchEntityCollection(found, new RelationPredicateBucket(OrderPaymentDetailFields.OrderID == order.OrderID));
            Assert.Equal("xxxx-1234", Assert.Single(found).Value);
            Assert.Equal(order.OrderID, found[0].AsReadOnly().OrderID);
        }

        [Fact]
        public void SavesAFilterNodeWithItsNewSequenceAndContentAndFetchesTheSequenceAndItsFilterWithIt()
        {
            DataConnection2.GetDefault().CreateSchema();
            FilterEntity filter = Filled(new FilterEntity { Name = "Shipped today", IsFolder = false });
            FilterSequenceEntity sequence = Filled(new FilterSequenceEntity { Filter = filter, Position = 3 });
            // The node points at a new sequence, which points at a new filter, and at new content;
            // one save of the node inserts all four.
            FilterNodeEntity node = Filled(new FilterNodeEntity { FilterSequence = sequence, FilterNodeContent = Filled(new FilterNodeContentEntity()) });
            DataConnection2.GetDefault().SaveEntity(node);
            Assert.Equal(sequence.FilterSequenceID, node.FilterSequenceID);
            Assert.True(node.FilterNodeContentID > 0);

            EntityCollection<FilterNodeEntity> nodes = new EntityCollection<FilterNodeEntity>();
            PrefetchPath2 path = new PrefetchPath2(EntityType.FilterNodeEntity);
            // SubPath nests the filter under the sequence, so one fetch loads the node, its
            // sequence and that sequence's filter.
            path.Add(FilterNodeEntity.PrefetchPathFilterSequence).SubPath.Add(FilterSequenceEntity.PrefetchPathFilter);
            DataConnection2.GetDefault().FetchEntityCollection(nodes, new RelationPredicateBucket(FilterNodeFields.FilterNodeID == node.FilterNodeID), 0, null, path);
            // FilterID is checked to be positive, so the filter two navigators away was inserted
            // by the node's save too.
            Assert.True(filter.FilterID > 0);
            Assert.Equal(filter.FilterID, Assert.Single(nodes).FilterSequence.FilterID);
            Assert.Equal("Shipped today", nodes[0].Filter.Name);
        }
    }
}
