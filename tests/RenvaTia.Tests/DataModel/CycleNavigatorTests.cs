/*
 * Checks that the generated navigators carry keys and back-references when parents and children
 * are saved or linked together. A queue saved with its steps, a shipping profile saved with its
 * packages, and an email saved with its related objects all land under the parent's new key. The
 * last test needs no database: setting a filter-tree parent fills the parent's reverse collection
 * in memory. Each database test calls CreateSchema first. Each one filters by a Guid-based name or
 * by the parent's new key, so rows left by earlier runs do not match.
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
    /// <summary>The navigators the start cycle's callers use: a queued action's steps, a shipping profile's packages, an
    /// outbound email's related objects, and the filter tree's reverse collections, against PostgreSQL.</summary>
    public class CycleNavigatorTests
    {
        [Fact]
        public void SavesAQueueWithItsStepsAndFetchesThemBackKnowingTheirQueue()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The two computer IDs go in as a long array and are checked after the prefetch below,
            // so the array must survive the round trip.
            ActionQueueEntity queue = Filled(new ActionQueueEntity { ActionName = "q-" + Guid.NewGuid().ToString("N"), ComputerLimitedList = new long[] { 3, 5 } });
            // Steps are added out of StepIndex order, so the later check sorts by StepIndex
            // instead of relying on insertion or fetch order.
            queue.Steps.Add(Filled(new ActionQueueStepEntity { StepIndex = 1, StepName = "second" }));
            queue.Steps.Add(Filled(new ActionQueueStepEntity { StepIndex = 0, StepName = "first" }));
            // One save stores the queue and both steps; the count of two under the queue's new key
            // shows that the steps took that key.
            DataConnection2.GetDefault().SaveEntity(queue);

            ActionQueueStepCollection steps = ActionQueueStepCollection.Fetch(DataConnection2.GetDefault(), ActionQueueStepFields.ActionQueueID == queue.ActionQueueID);
            Assert.Equal(2, steps.Count);

            EntityCollection<ActionQueueEntity> queues = new EntityCollection<ActionQueueEntity>();
            PrefetchPath2 path = new PrefetchPath2(EntityType.ActionQueueEntity) { ActionQueueEntity.PrefetchPathSteps };
            // The 0 and null mean no row limit and no sort, and the prefetch path loads Steps into
            // each fetched queue.
            DataConnection2.GetDefault().FetchEntityCollection(queues, new RelationPredicateBucket(ActionQueueFields.ActionQueueID == queue.ActionQueueID), 0, null, path);
            ActionQueueEntity fetched = Assert.Single(queues);
            Assert.Equal(new long[] { 3, 5 }, fetched.ComputerLimitedList);
            Assert.Equal(new[] { "first", "second" }, fetched.Steps.OrderBy(s => s.StepIndex).Select(s => s.StepName));
            // Each prefetched step's ActionQueue is the very instance that was fetched, not a
            // copy, so navigation both ways agrees.
            Assert.All(fetched.Steps, s => Assert.Same(fetched, s.ActionQueue));
            Assert.Equal(1, ActionQueueCollection.GetCount(DataConnection2.GetDefault(), ActionQueueFields.ActionQueueID == queue.ActionQueueID));
        }

        [Fact]
        public void SavesAProfileWithItsPackagesUnderItsKeyAndAnEmailWithItsRelatedObjects()
        {
            DataConnection2.GetDefault().CreateSchema();
            ShippingProfileEntity profile = Filled(new ShippingProfileEntity { Name = "p-" + Guid.NewGuid().ToString("N") });
            profile.Packages.Add(Filled(new PackageProfileEntity()));
            DataConnection2.GetDefault().SaveEntity(profile);
            // The package's foreign key matches the profile's new key because saving the profile
            // also saved the package after the profile row had its key.
            Assert.Equal(profile.ShippingProfileID, profile.Packages[0].ShippingProfileID);
            Assert.Equal(1, ShippingProfileCollection.GetCount(DataConnection2.GetDefault(), ShippingProfileFields.Name == profile.Name));

            // HtmlPartResourceID is set to null, so the email is saved with no HTML part resource.
            EmailOutboundEntity email = Filled(new EmailOutboundEntity { HtmlPartResourceID = null });
            email.RelatedObjects.Add(Filled(new EmailOutboundRelationEntity { EntityID = 42, RelationType = 1 }));
            DataConnection2.GetDefault().SaveEntity(email);
            EntityCollection<EmailOutboundRelationEntity> found = new EntityCollection<EmailOutboundRelationEntity>();
            DataConnection2.GetDefault().FetchEntityCollection(found, new RelationPredicateBucket(EmailOutboundRelationFields.EmailOutboundID == email.EmailOutboundID));
            Assert.Equal(42, Assert.Single(found).EntityID);
        }

        [Fact]
        public void SettingAParentPutsTheFilterTreeEntityInTheParentsReverseCollection()
        {
            // No database is touched: each reverse collection is filled the moment the navigator
            // is set in the initializer.
            FilterEntity filter = new FilterEntity();
            FilterSequenceEntity sequence = new FilterSequenceEntity { Filter = filter };
            FilterNodeEntity parent = new FilterNodeEntity { FilterSequence = sequence };
            FilterNodeEntity child = new FilterNodeEntity { ParentNode = parent };

            Assert.Same(sequence, Assert.Single(filter.UsedBySequences));
            Assert.Same(parent, Assert.Single(sequence.NodesUsingSequence));
            Assert.Same(child, Assert.Single(parent.ChildNodes));
        }
    }
}
