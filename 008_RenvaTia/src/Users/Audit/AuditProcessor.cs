using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using Selteza.Shared;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.SqlServer.Common.Data;

namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// Processes Audit entity records
    /// </summary>
    public static class AuditProcessor
    {
        /// <summary>
        /// Traces information about the utility as it executes
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(AuditProcessor));

        /// <summary>
        /// A BaseResource entityID that's used to tell other threads running the AuditProcessor that
        /// it's running in a different thread and hence shouldn't be started again.
        /// </summary>
        private const string AuditProcessorRunning = "AuditProcessorRunning";

        /// <summary>
        /// A Guid to identify a BaseResource entity.  
        /// </summary>
        private static Guid resourceGuid;

        /// <summary>
        /// Dictionary to hold the entity types that belong to each rollup group
        /// </summary>
        private static Dictionary<AuditGroup, List<EntityType>> rollupDictionary = new Dictionary<AuditGroup, List<EntityType>>();

        /// <summary>
        /// Start monitoring for Audit entities
        /// </summary>
        public static void Start()
        {
            resourceGuid = InteractionState.AcquireResource(AuditProcessorRunning, Run, AuditProcessorRunning, TimeSpan.FromMinutes(10));

            rollupDictionary.Add(AuditGroup.Single, new List<EntityType> { EntityType.OrderBrokerageEntity });
            rollupDictionary.Add(AuditGroup.OrderLoad, new List<EntityType> { EntityType.OrderEntity, EntityType.PersonEntity, EntityType.OrderItemEntity, EntityType.OrderChargeEntity, EntityType.OrderItemAttributeEntity, EntityType.NoteEntity, EntityType.OrderSearchEntity });
        }

        /// <summary>
        /// Shutdown the background AuditProcessor data handling thread
        /// </summary>
        public static void Stop()
        {
            InteractionState.ReleaseResource(resourceGuid);
        }

        /// <summary>
        /// Do work of checking and acting on Audit entities
        /// </summary>
        [ActionTiming]
        private static void Run()
        {
            // Need to determine if it's OK to process or if something
            // else is already processing
            bool acquiredLock = false;
            log.Info("AuditProcessor start: " + DateTime.Now);

            using (var lockSqlConnection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                try
                {
                    acquiredLock = SqlAppLockManager.TryAcquire(lockSqlConnection, AuditProcessorRunning);

                    if (!acquiredLock)
                    {
                        log.Info("Another AuditProcessor has the lock");
                        return;
                    }

                    log.Info("AuditProcessor is acquiring the lock");

                    var invalidLabels = new List<long>();
                    while (true)
                    {
                        var collection = FetchAuditPage(100);
                        if (collection.Select(a => a.AuditID).Except(invalidLabels).Count() == 0)
                        {
                            break;
                        }

                        foreach (AuditEntity audit in collection)
                        {
                            try
                            {
                                if (!RollupAudit(audit))
                                {
                                    invalidLabels.Add(audit.AuditID);
                                }
                            }
                            catch (AuditMissingObjectLabelException ex)
                            {
                                // its possible that the object this label represented was deleted, and the
                                // label remains because the sql delete statement used to finalize the deletion
                                // of an object bypassed librarian.  For example, sql pruning removes OrderNotes before
                                // deleting the order.  We make an assumption here that objects that reference objects
                                // that don't exist were sql-deleted and remove them from the audit table
                                NotifyAndDeleteAudit(ex, new DataConnection2(lockSqlConnection));
                            }
                            catch (Exception ex)
                            {
                                log.Error("Error processing audit record", ex);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Error running the AuditProcessor", ex);
                }
                finally
                {
                    if (acquiredLock)
                    {
                        log.Info("AuditProcessor is releasing the lock");

                        SqlAppLockManager.Release(lockSqlConnection, AuditProcessorRunning);
                    }
                }
            }

            log.Info("AuditProcessor end: " + DateTime.Now);
        }

        /// <summary>
        /// Notifies of the input exception, then deletes the audit record it refers to
        /// </summary>
        private static void NotifyAndDeleteAudit(AuditMissingObjectLabelException auditException, DataConnection lockSqlConnection)
        {
            try
            {
                // we want to capture the stacktrace from the audit foreach loop, so just pass the
                // exception so that it is properly logged.
                log.Error(auditException);
                EntityDeleter.DeleteSimpleEntity(auditException.AuditID, lockSqlConnection);
            }
            catch (Exception ex1)
            {
                log.Error("Deleting invalid audit record", ex1);
            }
        }

        /// <summary>
        /// Fetches an Audit page.
        /// </summary>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns></returns>
        private static AuditCollection FetchAuditPage(int pageSize)
        {
            RelationPredicateBucket parameters = new RelationPredicateBucket(AuditFields.Action == (int) AuditActionType.Unknown);

            using (DataConnection2 sqlAdapter = new DataConnection2())
            {
                AuditCollection auditCollection = new AuditCollection();

                sqlAdapter.FetchEntityCollection(auditCollection, parameters, pageSize,
                                new SortExpression(AuditFields.TransactionID | SortOperator.Descending));

                return auditCollection;
            }
        }

        /// <summary>
        /// Rolls up the audit.
        /// </summary>
        private static bool RollupAudit(AuditEntity audit)
        {
            try
            {
                using (AppResourceLock auditRecordProcessingLock = new AppResourceLock(audit.AuditID, AuditProcessorRunning))
                {
                    // Get all the audit changes for the audit record
                    var auditChangeCollection = AuditChangeCollection.Fetch(DataConnection2.GetDefault(), AuditChangeFields.AuditID == audit.AuditID);

                    // If there are no changes, delete the audit entity as there may have been a collision
                    if (auditChangeCollection.Count == 0)
                    {
                        DataConnection2.GetDefault().DeleteEntity(new AuditEntity(audit.AuditID));
                    }
                    else
                    {
                        // First let's merge multiple audit changes on the same entity for the same audit to reduce work processing them
                        MergeMultipleChanges(auditChangeCollection);
                        var parameters = AuditRollup(auditChangeCollection);
                        var rollup = DeriveDownRollup(parameters);

                        UpdateRollupForAudit(audit, rollup, parameters);

                        using (DataConnection2 sqlAdapter = new DataConnection2(true, System.Data.IsolationLevel.Serializable))
                        {
                            sqlAdapter.SaveAndRefetch(audit);

                            // Finally save all of our updates.
                            sqlAdapter.Commit();
                        }
                    }
                }

                return true;
            }
            catch (SqlAppResourceLockException)
            {
                log.InfoFormat("Another thread is processing Audit record: {0}.", audit.AuditID);
                return false;
            }
        }

        /// <summary>
        /// As an optimization, modify all audit changes in the collection so that multiple changes to the same
        /// entityID in the same transaction that inserted and modified the entity are instead rolled up as simply
        /// new object creation, using the original value of the first change and the new value of the last change
        /// </summary>
        [ActionTiming]
        private static void MergeMultipleChanges(AuditChangeCollection auditChangeCollection)
        {
            // Group all audit changes by their entities and iterate over those representing multiple changes
            foreach (var auditChangeForObject in auditChangeCollection.GroupBy(a => a.EntityID).Where(a => a.Count() > 1).ToList())
            {
                // Pull out the sorted list of audit changes and the first one so that we can work with it
                List<AuditChangeEntity> sortedChangesForObject = auditChangeForObject.OrderBy(a => a.AuditChangeID).ToList();
                AuditChangeEntity keeperAuditChange = sortedChangesForObject[0];

                // Fetch the audit change detail for the keeper change as well so we can go ahead
                // and merge the changeset for all of the audit changes that has been fetched in memory.
                // The changesets needs to be merged because we can't delete the first change - it needs to
                // remain in its same order in the audit changes list for the processor to apply it correctly
                AuditChangeDetailCollection keeperAuditChangeDetails = AuditChangeDetailCollection.Fetch(DataConnection2.GetDefault(), AuditChangeDetailFields.AuditChangeID == keeperAuditChange.AuditChangeID);

                // Go through all the audit changes after the first one - we will fold those into the first one
                foreach (AuditChangeEntity auditChange in sortedChangesForObject.Skip(1))
                {
                    // If a change is a delete, then all of the detail from the changes up to the point
                    // of the delete in the transaction are irrelevant, since the row doesn't exist in the DB.
                    // All we need to change against it is to handle the current state.
                    if (auditChange.ChangeType == (int) AuditChangeType.Delete)
                    {
                        keeperAuditChange.ChangeType = (int) AuditChangeType.Delete;
                    }

                    // Next we go through each of the audit change details and do our merging
                    foreach (AuditChangeDetailEntity auditChangeDetail in AuditChangeDetailCollection.Fetch(DataConnection2.GetDefault(), AuditChangeDetailFields.AuditChangeID == auditChange.AuditChangeID))
                    {
                        AuditChangeDetailEntity existingDetail = keeperAuditChangeDetails.FirstOrDefault(d => d.DisplayName == auditChangeDetail.DisplayName);

                        // If we found the audit change detail already as part of an audit change, then update what it has since
                        // the detail we're looking at is the most up to date
                        if (existingDetail != null)
                        {
                            // Update the variant values
                            existingDetail.VariantNew = auditChangeDetail.VariantNew;
                            existingDetail.VariantOld = auditChangeDetail.VariantOld;

                            // Go ahead and update the text values
                            existingDetail.TextNew = auditChangeDetail.TextNew;
                            existingDetail.TextOld = auditChangeDetail.TextOld;
                        }
                        // If we didn't find the audit change detail, then it must map to something that wasn't create in the
                        // first audit change, so simply add it to the shared set and fiddle with the ID
                        else
                        {
                            auditChangeDetail.AuditChangeID = keeperAuditChange.AuditChangeID;
                            keeperAuditChangeDetails.Add(auditChangeDetail);
                        }
                    }
                }

                using (DataConnection2 sqlAdapter = new DataConnection2(true))
                {
                    foreach (AuditChangeDetailEntity auditChangeDetail in keeperAuditChangeDetails)
                    {
                        // Directly save each change detail rather than all of them in a single collection so that we can tell when update failures occur because of the
                        // retry within the DML helper.  If we don't do this, then all of the change details in the collection will be stepped on if the detail is updated.
                        if (sqlAdapter.SaveAndRefetch(auditChangeDetail))
                        {
                            // After we save the detail, let's remove it from the cache now in case of 
                            // any failures on the rest of this batch of manipulation on this same change set
                            OrderLoader.RemoveEntity(auditChangeDetail.AuditChangeDetailID);
                        }
                    }

                    // Now do all the removals and finally the change at the end
                    foreach (AuditChangeEntity auditChange in sortedChangesForObject.Skip(1))
                    {
                        auditChangeCollection.Remove(auditChange);
                        sqlAdapter.DeleteEntity(auditChange);
                    }

                    sqlAdapter.SaveAndRefetch(keeperAuditChange);

                    sqlAdapter.Commit();
                }
            }
        }


        /// <summary>
        /// Update the rollup information for the specified audit entity.
        /// </summary>
        private static void UpdateRollupForAudit(AuditEntity audit, AuditGroup? rollup, Dictionary<EntityType, Dictionary<long, AuditChangeType>> parameters)
        {
            if (!rollup.HasValue || (rollup.Value == AuditGroup.Single && parameters.SelectMany(a => a.Value).Count() > 1))
            {
                audit.EntityID = AuditIdFactory.GetNextAuditRollupID();
                audit.Action = (int)DeriveUpRollupAction(parameters);
                return;
            }

            switch (rollup.Value)
            {
                case AuditGroup.Single:
                    {
                        var auditLineParameter = parameters.Single();
                        var invocation = auditLineParameter.Value.Single();

                        audit.EntityID = invocation.Key;
                        audit.Action = (int)ConvertAuditChangeToAuditActionType(invocation.Value);
                        return;
                    }

                default:
                    throw new InvalidOperationException("Invalid roll up type");

                case AuditGroup.OrderLoad:
                    DownRollupAudit(audit, parameters);

                    return;
            }
        }

        /// <summary>
        /// Implement the down rollup for order related entities
        /// </summary>
        [Cacheable]
        [ActionTiming]
        private static void DownRollupAudit(AuditEntity audit, Dictionary<EntityType, Dictionary<long, AuditChangeType>> parameters)
        {
            // Check whether we have a single change for a note
            if (parameters.SelectMany(a => a.Value).Count() == 1)
            {
                var pair = parameters.First();

                if (pair.Key == EntityType.NoteEntity)
                {
                    audit.EntityID = pair.Value.Single().Key;
                    audit.Action = (int)ConvertAuditChangeToAuditActionType(pair.Value.Single().Value);

                    return;
                }
            }

            foreach (var itemType in new[] { EntityType.OrderChargeEntity, EntityType.OrderItemEntity, EntityType.OrderItemAttributeEntity, EntityType.NoteEntity, EntityType.OrderSearchEntity })
            {
                var orderItemDictionary = DownRollupItemsForType(itemType, parameters, audit.AuditID);

                parameters.Remove(itemType);

                if (orderItemDictionary != null)
                {
                    var firstOrderItem = orderItemDictionary.First();

                    var orderItemEntityType = EntityCollectionHelper.ResolveEntityType(firstOrderItem.Key);
                    Dictionary<long, AuditChangeType> existingDictionary;

                    if (!parameters.TryGetValue(orderItemEntityType, out existingDictionary))
                    {
                        existingDictionary = new Dictionary<long, AuditChangeType>();
                        parameters[orderItemEntityType] = existingDictionary;
                    }

                    foreach (var item in orderItemDictionary)
                    {
                        existingDictionary.Add(item.Key, item.Value);
                    }
                }
            }

            // See just one type is left
            if (parameters.SelectMany(a => a.Value).Count() == 1)
            {
                var pair = parameters.First();
                var index = pair.Value.First();

                audit.EntityID = index.Key;
                audit.Action = (int)ConvertAuditChangeToAuditActionType(index.Value);

                return;
            }

            // Check for Order/Person
            var orderBucket = default(Dictionary<long, AuditChangeType>);
            parameters.TryGetValue(EntityType.OrderEntity, out orderBucket);

            var personBucket = default(Dictionary<long, AuditChangeType>);
            parameters.TryGetValue(EntityType.PersonEntity, out personBucket);

            if (orderBucket != null)
            {
                if (orderBucket.Count > 1)
                {
                    UpdateRollupForAudit(audit, null, parameters);
                    return;
                }

                var order = orderBucket.First();
                if (order.Value == AuditChangeType.Delete)
                {
                    // The order was deleted, so roll up to just the order
                    audit.EntityID = order.Key;
                    audit.Action = (int)AuditActionType.OnlineStoreOrderUpdate;
                }
                else
                {
                    var detectedMisalignment = false;

                    // We got an order change.  Look for a person change
                    if (personBucket != null)
                    {
                        foreach (var personChange in personBucket.Select(a => a.Key))
                        {
                            var orderID = EntityLookup.GetEntityLabel(personChange).GetParentId();
                            if (!orderID.HasValue)
                            {
                                throw new AuditMissingObjectLabelException(string.Format("Person change {0} from audit label was marked as a person entity type, but no OrderID was present.", personChange), audit.AuditID);
                            }

                            if (orderID.Value != order.Key)
                            {
                                // The person doesn't match the order that was updated.  Let's bail on the rollup and downroll to the lowest common rollup
                                detectedMisalignment = true;
                            }
                        }
                    }

                    // If misalignment was detected, let's bail
                    if (detectedMisalignment)
                    {
                        UpdateRollupForAudit(audit, null, parameters);
                        return;
                    }

                    // Use the order as the entity and the master update
                    if (personBucket == null || personBucket.Count > 1)
                    {
                        audit.EntityID = order.Key;
                        audit.Action = (int)AuditActionType.OnlineStoreOrderUpdate;
                        return;
                    }

                    // There was a person in addition to order.  Use the person as the entity and just update to roll them up                    
                    var person = personBucket.Single();
                    audit.EntityID = person.Key;
                    audit.Action = (int)ConvertAuditChangeToAuditActionType(person.Value);
                }

                return;
            }

            if (personBucket == null)
            {
                return;
            }

            if (personBucket.Count > 1)
            {
                UpdateRollupForAudit(audit, null, parameters);
                return;
            }

            var personChangeItem = personBucket.Single();
            audit.EntityID = personChangeItem.Key;
            audit.Action = (int)ConvertAuditChangeToAuditActionType(personChangeItem.Value);
        }

        private static Dictionary<long, AuditChangeType> DownRollupItemsForType(EntityType type, Dictionary<EntityType, Dictionary<long, AuditChangeType>> parameters, long auditID)
        {
            Dictionary<long, AuditChangeType> downrollupChanges = null;
            Dictionary<long, AuditChangeType> changes;
            if (!parameters.TryGetValue(type, out changes))
            {
                return null;
            }
            foreach (var key in changes.Select(a => a.Key))
            {
                var orderID = EntityLookup.GetEntityLabel(key).GetParentId();
                if (!orderID.HasValue)
                {
                    throw new AuditMissingObjectLabelException(string.Format("Unable to find orderID from {0}", key), auditID);
                }

                var orderEntity = EntityCollectionHelper.ResolveEntityType(orderID.Value);
                if (!parameters.ContainsKey(orderEntity) || !parameters[orderEntity].ContainsKey(orderID.Value))
                {
                    if (downrollupChanges == null)
                    {
                        downrollupChanges = new Dictionary<long, AuditChangeType>();
                    }
                    downrollupChanges[orderID.Value] = AuditChangeType.Update;
                }
            }

            return downrollupChanges;
        }

        /// <summary>
        /// Get the common rollup from the entities
        /// </summary>
        private static AuditGroup? DeriveDownRollup(Dictionary<EntityType, Dictionary<long, AuditChangeType>> parameters)
        {
            AuditGroup? rollup = default(AuditGroup?);

            foreach (EntityType entityType in parameters.Select(a => a.Key))
            {
                AuditGroup entityRollup = entityType.GetRollupType();

                if (!rollup.HasValue)
                {
                    rollup = entityRollup;
                }
                else
                {
                    if (rollup != entityRollup)
                    {
                        // Ones don't match, there isn't a common root
                        rollup = default(AuditGroup?);

                        break;
                    }
                }
            }

            return rollup;
        }

        /// <summary>
        /// Gets the named rollups from the target collection of change types
        /// </summary>
        private static AuditActionType DeriveUpRollupAction(Dictionary<EntityType, Dictionary<long, AuditChangeType>> parameters)
        {
            // We've got a single object
            AuditChangeType? changeType = default(AuditChangeType?);

            // Check all of the lines to see if they all are all the same
            foreach (var thisChangeType in parameters.SelectMany(a => a.Value).Select(a => a.Value))
            {
                if (!changeType.HasValue)
                {
                    changeType = thisChangeType;
                }
                else
                {
                    if (changeType != thisChangeType)
                    {
                        return AuditActionType.Update;
                    }
                }
            }

            if (!changeType.HasValue)
            {
                return AuditActionType.Update;
            }

            return ConvertAuditChangeToAuditActionType(changeType.Value);
        }

        /// <summary>
        /// Converts an audit change to an AudtActionType equivalent
        /// </summary>
        private static AuditActionType ConvertAuditChangeToAuditActionType(AuditChangeType auditChangeType)
        {
            switch (auditChangeType)
            {
                case AuditChangeType.Update:
                    return AuditActionType.Update;

                case AuditChangeType.Insert:
                    return AuditActionType.Insert;

                case AuditChangeType.Delete:
                    return AuditActionType.Delete;

                default:
                    throw new InvalidOperationException("Unknown audit change type");
            }
        }

        /// <summary>
        /// Get the rollup associated with the given EntityType
        /// </summary>
        private static AuditGroup GetRollupType(this EntityType entityType)
        {
            foreach (var pair in rollupDictionary)
            {
                if (pair.Value.Contains(entityType))
                {
                    return pair.Key;
                }
            }

            throw new InvalidOperationException($"Missing EntityType of '{entityType}' in the GetRollupType");
        }

        /// <summary>
        /// Group the changes of this audit by entity type
        /// </summary>
        private static Dictionary<EntityType, Dictionary<long, AuditChangeType>> AuditRollup(AuditChangeCollection changes)
        {
            var typeDictionary = new Dictionary<EntityType, Dictionary<long, AuditChangeType>>();
            foreach (AuditChangeEntity change in changes)
            {
                EntityType entityType = EntityCollectionHelper.ResolveEntityType(change.EntityID);
                AuditChangeType changeType = (AuditChangeType)change.ChangeType;

                Dictionary<long, AuditChangeType> dictionary;
                if (!typeDictionary.TryGetValue(entityType, out dictionary))
                {
                    dictionary = new Dictionary<long, AuditChangeType>();
                    typeDictionary.Add(entityType, dictionary);
                }

                dictionary.Add(change.EntityID, changeType);
            }

            return typeDictionary;
        }
    }
}
