using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data
{
    /// <summary>
    /// The store of the program's resource files (labels, reports, printed content, email parts): each file is kept once
    /// in the Resource table, and each owner uses it through an ObjectReference row (ConsumerID the owner, ReferenceKey
    /// the label, EntityID the resource), whose ID is the reference ID that PackageResource carries.
    /// </summary>
    public static class ImageStore
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ImageStore));

        /// <summary>
        /// Desktop start: have the maintenance run every two hours while the program runs, as the service's timer does
        /// </summary>
        public static void Initialize()
        {
            InteractionState.RegisterRecurringAction(nameof(RunAll), RunAll, "Performing database maintenance", TimeSpan.FromHours(2));
        }

        /// <summary>
        /// Service start: bring the store up to date at once
        /// </summary>
        public static void Refresh() => RunAll();

        /// <summary>
        /// The store's database maintenance
        /// </summary>
        public static void RunAll() => DeleteAbandonedResources();

        /// <summary>
        /// The IDs of the references the given owner holds
        /// </summary>
        public static List<long> GetReferenceIds(long consumerID)
        {
            EntityCollection<ObjectReferenceEntity> references = new EntityCollection<ObjectReferenceEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(references, new RelationPredicateBucket(ObjectReferenceFields.ConsumerID == consumerID));
            }

            return references.Select(reference => reference.ObjectReferenceID).ToList();
        }

        /// <summary>
        /// Drop a reference; the resource goes with the next maintenance once nothing else uses it
        /// </summary>
        public static void DeleteReference(long referenceID)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntitiesDirectly(typeof(ObjectReferenceEntity), new RelationPredicateBucket(ObjectReferenceFields.ObjectReferenceID == referenceID));
            }
        }

        /// <summary>
        /// Delete the resources that no reference uses any more
        /// </summary>
        public static void DeleteAbandonedResources()
        {
            EntityCollection<ObjectReferenceEntity> references = new EntityCollection<ObjectReferenceEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(references, null);

                object[] used = references.Select(reference => (object) reference.EntityID).Distinct().ToArray();
                RelationPredicateBucket abandoned = used.Length == 0 ?
                    new RelationPredicateBucket() :
                    new RelationPredicateBucket(new FieldCompareRangePredicate(ResourceFields.ResourceID, null, true, used));

                int deleted = adapter.DeleteEntitiesDirectly(typeof(ResourceEntity), abandoned);
                log.InfoFormat("Deleted {0} resources no longer used", deleted);
            }
        }
    }
}
