using System;
using System.Data;
using System.Linq;
using Autofac;
using Selteza.Shared;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Nudges;
using RenvaTia.Users.Security;
using RenvaTia.Users.Audit;
using RenvaTia.Actions;
using RenvaTia.Stores.Content;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Stores;
using RenvaTia.Messaging.Messages;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Policies;
using RenvaTia.Templates.Printing;

namespace RenvaTia.Data
{
    /// <summary>
    /// Class for performing dynamic deletion operations
    /// </summary>
    public static class EntityDeleter
    {
        // Logger 
        private static readonly ILog log = LogManager.GetLogger(typeof(EntityDeleter));

        // flag to indicate if deleting store in process
        static bool deletingStore = false;

        /// <summary>
        /// Property to indicate if deleting store in process.
        /// </summary>
        public static bool IsDeleting
        {
            get { return deletingStore; }
        }

        /// <summary>
        /// Delete the entity from the database, throws InvalidOperationException if the entity type is not supported.
        /// </summary>
        /// <param name="entityID">Entity id of the object to delete.</param>
        /// <param name="adapter">Given own adapter which performs the deletion. For example, by passing a transacted adapter, you
        /// can combine multiple deletions into one transaction. </param>
        public static void DeleteEntity2(long entityID, DataConnection adapter)
        {
            switch (EntityCollectionHelper.ResolveEntityType(entityID))
            {
                case EntityType.CustomerEntity:
                    DeleteCustomer(entityID, adapter);
                    break;

                case EntityType.OrderEntity:
                    DeleteOrder(entityID, adapter);
                    break;

                case EntityType.StoreEntity:
                    DeleteSimpleEntity(entityID, adapter);
                    break;

                default:
                    throw new InvalidOperationException("Bug in Delete().  Unknown type with id " + entityID);
            }
        }

        /// <summary>
        /// Delete a store.  This cannot be undone.
        /// </summary>
        /// <param name="entityID"></param>
        /// <param name="adapter"></param>
        public static void DeleteSimpleEntity(long entityID, DataConnection adapter)
        {
            // don't audit
            DeleteEntity(EntityType.StoreEntity, entityID, adapter);

            OrderLoader.RemoveEntity(entityID);
        }

        /// <summary>
        /// Delete an order.  This cannot be undone.
        /// </summary>
        /// <param name="entityID"></param>
        /// <param name="adapter"></param>
        public static void DeleteOrder(long entityID, DataConnection adapter)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                scope.Resolve<SecurityContext>().DemandPermissionForEntity(PermissionType.OrdersModify, entityID);
            }

            AuditScope auditScope = (DataInitializer.FetchSettings(() => adapter).AuditDeletedOrders ?
                new AuditScope(AuditState.NoDetails) :
                new AuditScope(AuditState.Disabled));

            using (auditScope)
            {
                DeleteEntity(EntityType.OrderEntity, entityID, adapter);
            }

            OrderLoader.RemoveEntity(entityID);

            MessageBus2.GetMessageStream().Send(new LongAmountMessage(null, entityID), "Delete");
        }

        /// <summary>
        /// Delete a customer.  This cannot be undone.
        /// </summary>
        /// <param name="entityID"></param>
        /// <param name="adapter"></param>
        public static void DeleteCustomer(long entityID, DataConnection adapter)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                scope.Resolve<SecurityContext>().DemandPermissionForEntity(PermissionType.CustomersDelete, entityID);
            }

            AuditScope auditScope = (DataInitializer.FetchSettings(() => adapter).AuditDeletedOrders ?
                new AuditScope(AuditState.NoDetails) :
                new AuditScope(AuditState.Disabled));

            using (auditScope)
            {
                DeleteEntity(EntityType.CustomerEntity, entityID, adapter);
            }

            OrderLoader.RemoveEntity(entityID);

            MessageBus2.GetMessageStream().Send(new LongValueMessage(null, entityID), "Delete");
        }

        /// <summary>
        /// Deletes a store, and handles cleaning up orders/customers if needed
        /// </summary>
        /// <param name="store"></param>
        /// <param name="securityContext"></param>
        public static void DeleteStore(StoreEntity store, SecurityContext securityContext)
        {
            if (store == null)
            {
                throw new ArgumentNullException("store");
            }

            // Make sure they can do it
            securityContext.DemandPermissionForEntity(PermissionType.ManageStores, store.StoreID);

            deletingStore = true;

            try
            {
                // Resource locked so long as we are deleting the store
                using (new AppResourceLock(store.StoreID, "delete "))
                {
                    // Disable the store.  The manage stores window won't allow them to do things that
                    // expect a store like an import
                    using (DataConnection2 adapter = new DataConnection2(true))
                    {
                        adapter.FetchEntity(store);
                        store.Enabled = false;
                        adapter.SaveEntity(store);
                        adapter.Commit();
                    }

                    DataConnection2 deleteAdapter = new DataConnection2(ConnectionManager3.GetActiveInstance().CreateConnection(0));
                    deleteAdapter.CommandTimeOut = Int32.MaxValue;

                    // Retry the delete when it runs into a deadlock
                    RetryHandler<SqlDeadlockException> storeDeleteRecovery = new RetryHandler<SqlDeadlockException>(5, -5, "delete " + store.StoreName);
                    storeDeleteRecovery.ExecuteWithRetry(() => CleanupStore(store, deleteAdapter));
                }
            }
            catch (SqlAppResourceLockException ex)
            {
                // Someone else is trying to delete it at the same time
                log.Error("delete ", ex);
                throw;
            }
            finally
            {
                deletingStore = false;
            }

            // The store being deleted will be removed from the list of downloading stores
            StoreLookup.CheckForChangesNeeded();

            // Alert other things to store deletion
            NudgeManager.Refresh(StoreLookup.GetAllStores());
        }

        /// <summary>
        /// Given a store, it removes order/customer data
        /// </summary>
        [ActionTiming]
        static void CleanupStore(StoreEntity store, DataConnection2 adapter)
        {
            if (store.SetupComplete)
            {
                ResultsetFields customerIds = new ResultsetFields(1);
                customerIds.DefineField(CustomerFields.CustomerID, 0);

                // Count orders of the customer
                EntityField2 orderCountInOtherStoresField = OrderFields.OrderID;
                orderCountInOtherStoresField.ExpressionToApply =
                    new ScalarQueryExpression(OrderFields.OrderID.SetAggregateFunction(AggregateFunction.Count), OrderFields.CustomerID == CustomerFields.CustomerID);

                // Count orders of the customer that belong to this store
                EntityField2 orderCountInThisStoreField = OrderFields.OrderID;
                orderCountInThisStoreField.ExpressionToApply =
                    new ScalarQueryExpression(OrderFields.OrderID.SetAggregateFunction(AggregateFunction.Count), OrderFields.CustomerID == CustomerFields.CustomerID & OrderFields.StoreID == store.StoreID);

                // Customers whose orders all belong to this store
                RelationPredicateBucket customerStoreBucket = new RelationPredicateBucket(orderCountInOtherStoresField == orderCountInThisStoreField);

                // Delete any content associated with the customer entities
                NoteService.DeleteNotesForFilter(customerStoreBucket, adapter);
                PrintResultManager.DeletePrintResultsForCustomer(customerStoreBucket, adapter);

                // Delete all the customer entities that have orders related to the store
                DeleteBottomUp(customerStoreBucket, EntityType.CustomerEntity, adapter);

                // find the renvatia orders for this store
                // get first the order ids
                ResultsetFields orderIds = new ResultsetFields(1);
                orderIds.DefineField(OrderFields.OrderID, 0);

                RelationPredicateBucket orderStoreBucket = new RelationPredicateBucket(OrderFields.StoreID == store.StoreID);
                while (true)
                {
                    DataTable matchingRecordIds = new DataTable();
                    adapter.FetchTypedList(orderIds, matchingRecordIds, orderStoreBucket, 1000, false);

                    if (matchingRecordIds.Rows.Count == 0)
                    {
                        break;
                    }

                    foreach (DataRow dataRow in matchingRecordIds.Rows)
                    {
                        // Delete every order
                        DeleteEntity(EntityType.OrderEntity, (long)dataRow[0], adapter);
                    }
                }
            }

            // Let the store clean up its own settings
            StoreShipSettingsLookup.GetStoreType(store).DeleteRelatedAccounts(adapter);

            // Clear out anything tracked for the store by the actions
            ActionManager.RemoveStore(store.StoreID);

            StoreEntity emptyStore = (StoreEntity) GeneralEntityFactory.Create(EntityCollectionHelper.GetEntityTypeOf(store.GetType()));

            // this is to prevent from removing the current store entity (which causes an exception about the row being changed)
            emptyStore.Fields = (IEntityFields2) store.Fields.Clone();

            // Clear out any shipping policies for this store to ensure they don't hang around
            PolicyCollection.RemovePolicies(emptyStore.StoreID);

            // remove the store as well
            adapter.DeleteEntity(emptyStore);

            // Broadcast the store delete event
            MessageBus2.GetMessageStream().Send(new StoreDeletedMessage(null, store.StoreID), "Delete");
        }

        /// <summary>
        /// Performs a general entity delete, based on the specifed entity type
        /// </summary>
        private static void DeleteEntity(EntityType entityType, long entityID, DataConnection adapter)
        {
            log.InfoFormat("Deleting {0}: {1}", EntityTypeProvider.GetEntityTypeName(entityType), entityID);

            if (entityType == EntityType.OrderEntity || entityType == EntityType.CustomerEntity)
            {
                NoteService.DeleteNotesForEntity(entityID, adapter);
                PrintResultManager.DeletePrintResultsForObject(entityID, adapter);
            }

            DeleteBottomUp(new RelationPredicateBucket(new FieldCompareValuePredicate(GeneralEntityFactory.Create(entityType).Fields.PrimaryKeyFields[0], null, ComparisonOperator.Equal, entityID)), entityType, adapter);
        }

        /// <summary>
        /// Given a type of entity, a RelationPredicateBucket that specifies the entity,
        /// it deletes not just the entity but, deletes child objects in the array.
        /// </summary>
        private static void DeleteBottomUp(RelationPredicateBucket preBucket, EntityType entityType, DataConnection adapter)
        {
            foreach (IEntityRelation relation in GeneralEntityFactory.Create(entityType).GetAllRelations())
            {
                // Only delete related entities if the entity we are deleting from has the PK in this relation.  The other half of the relation is what we
                // should be deleting, and not the other way around.
                if (relation.StartEntityIsPkSide)
                {
                    RelationPredicateBucket bucket = EntityCollectionHelper.CopyPredicateBucket(preBucket);

                    // Add the relation
                    bucket.Relations.Add(relation);

                    // Get the type of entity
                    EntityType relatedType = EntityTypeProvider.GetEntityType(relation.GetFKEntityFieldCore(0).ContainingObjectName);

                    // Use recursion if a child entity type has child relations as well
                    DeleteBottomUp(bucket, relatedType, adapter);
                }
            }

            // Now that the relations that are children of this entity are done, delete any subtype rows of this entity
            DeleteEntityWithInheritance(preBucket, entityType, adapter);

            // Delete the entity itself
            adapter.DeleteEntitiesDirectly(EntityTypeProvider.GetSystemType(entityType), preBucket);
        }

        /// <summary>
        /// Delete the entities that are subTypes of the given entity.  Does not observe PK/FK relationships.
        /// </summary>
        private static void DeleteEntityWithInheritance(RelationPredicateBucket preBucket, EntityType entityType, DataConnection adapter)
        {
            IInheritanceInfo inheritanceInfo = GeneralEntityFactory.Create(entityType).GetInheritanceInfo();
            if (inheritanceInfo == null)
            {
                return;
            }

            IRelationFactory relationFactory = EntityTypeProvider.GetInheritanceRelationFactory(entityType);

            // Loop through the subtypes, delete those that have a relation
            foreach (string childEntityName in inheritanceInfo.EntityNamesOfPathsToLeafs)
            {
                IEntityRelation subTypeRelation = relationFactory.GetSubTypeRelation(childEntityName);
                if (subTypeRelation != null)
                {
                    RelationPredicateBucket bucket = EntityCollectionHelper.CopyPredicateBucket(preBucket);
                    bucket.Relations.Add(subTypeRelation);

                    adapter.DeleteEntitiesDirectly(EntityTypeProvider.GetSystemType(childEntityName), bucket);
                }
            }
        }
    }
}
