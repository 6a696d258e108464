/*
 * Saves filter-tree rows whose foreign keys come from navigators and reads them back through
 * FetchNewEntity. A layout takes its user's key, and a child node takes its parent node's key.
 * Each referenced row is saved before the row pointing at it.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>A user's filter layout and its nodes, as FilterNodeFactory.CreateDefaultLayout builds them, against PostgreSQL on 127.0.0.1.</summary>
    public class FilterLayoutTests
    {
        [Fact]
        public void ALayoutSavedWithItsUserKeepsTheUsersKeyAndTarget()
        {
            DataConnection2.GetDefault().CreateSchema();
            string name = "layout-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                // The user is saved on its own first, so it has a key before the layout refers to
                // it through the User navigator.
                UserEntity user = new UserEntity { Username = name, Email = "", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } };
                adapter.SaveEntity(user);
                FilterLayoutEntity layout = Filled(new FilterLayoutEntity { User = user, FilterTarget = 2, FilterNodeID = 5 });
                adapter.SaveEntity(layout);

                // FetchNewEntity builds one entity from the factory and fills it with the row the
                // bucket matches.
                FilterLayoutEntity fetched = (FilterLayoutEntity)adapter.FetchNewEntity(new FilterLayoutEntityFactory(), new RelationPredicateBucket(FilterLayoutFields.UserID == user.UserID));
                // The 5L matters: boxed values of different types are unequal, so FilterNodeID
                // must read back as long and FilterTarget as int.
                Assert.Equal(new object[] { user.UserID, 2, 5L }, new object[] { fetched.UserID, fetched.FilterTarget, fetched.FilterNodeID });
            }
        }

        [Fact]
        public void AChildNodeSavedAfterItsParentKeepsTheParentsKey()
        {
            DataConnection2.GetDefault().CreateSchema();
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                FilterNodeEntity parent = Filled(new FilterNodeEntity { Created = DateTime.UtcNow });
                // The parent is saved first, so its key exists when the child is saved through the
                // ParentNode navigator.
                adapter.SaveEntity(parent);
                FilterNodeEntity child = Filled(new FilterNodeEntity { ParentNode = parent, Created = DateTime.UtcNow });
                adapter.SaveEntity(child);

                FilterNodeEntity fetched = (FilterNodeEntity)adapter.FetchNewEntity(new FilterNodeEntityFactory(), new RelationPredicateBucket(FilterNodeFields.FilterNodeID == child.FilterNodeID));
                Assert.Equal(parent.FilterNodeID, fetched.ParentFilterNodeID);
            }
        }
    }
}
