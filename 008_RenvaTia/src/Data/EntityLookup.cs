namespace RenvaTia.Data
{
    using System;
    using Selteza.Shared.Collections;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using RenvaTia.Data.Connection;
    using RenvaTia.Data.Model;
    using RenvaTia.Data.Model.EntityClasses;

    /// <summary>
    /// Class used to manage EntityDescriptor objects.
    /// </summary>
    public static partial class EntityLookup
    {
        static ExpiringLruCache<long, EntityDescriptor> labelMap;

        // The label of an entity that no longer exists
        const string GenericDeletedLabel = "(Deleted)";

        /// <summary>
        /// Initializes the cache of labels.
        /// </summary>
        public static void InitializeCache()
        {
            labelMap = new ExpiringLruCache<long, EntityDescriptor>(1000, TimeSpan.FromSeconds(15));
        }

        /// <summary>
        /// Get a label for the specific id that is up to date.
        /// </summary>
        public static EntityDescriptor GetEntityLabel(long entityKey)
        {
            return LoadEntityLabel(entityKey, false);
        }

        /// <summary>
        /// Gets the label for the specific id that is up to date.
        /// </summary>
        public static EntityDescriptor LoadEntityLabel(long entityKey, bool ignoreMissingDeletionInfoForTests)
        {
            lock (labelMap)
            {
                EntityDescriptor label = labelMap[entityKey];
                if (label == null)
                {
                    if (entityKey > 0)
                    {
                        // Fetch the latest
                        ObjectLabelEntity labelEntity = new ObjectLabelEntity(entityKey);
                        using (DataConnection2 adapter = new DataConnection2())
                        {
                            adapter.FetchEntity(labelEntity);
                        }

                        // The entity was not found
                        if (labelEntity.Fields.State != EntityState.Fetched)
                        {
                            label = BuildLabelForUnfetchedLabel(
                                entityKey,
                                ignoreMissingDeletionInfoForTests);
                        }
                        else
                        {
                            label = new EntityDescriptor(labelEntity);
                        }
                    }
                    else if (entityKey < 0)
                    {
                        label = new EntityDescriptor(new ObjectLabelEntity
                        {
                            EntityID = entityKey,
                            Label = LookupPhantomLabel(EntityCollectionHelper.ResolveEntityType(entityKey))
                        });
                    }
                    else
                    {
                        label = BuildLabelForUnfetchedLabel(
                            entityKey,
                            ignoreMissingDeletionInfoForTests);
                    }

                    // put it in the cache
                    labelMap[entityKey] = label;
                }

                return label;
            }
        }

        /// <summary>
        /// Builds the label for an unfetched label.
        /// </summary>
        private static EntityDescriptor BuildLabelForUnfetchedLabel(long entityID, bool ignoreMissingDeletionInfoForTests)
        {
            // We are dealing with a deleted entity.
            if (ignoreMissingDeletionInfoForTests)
            {
                return null;
            }

            return new EntityDescriptor(new ObjectLabelEntity
            {
                EntityID = entityID,
                Label = GenericDeletedLabel,
                IsDeleted = true
            });
        }

        /// <summary>
        /// The format for the a phantom index
        /// </summary>
        private static string LookupPhantomLabel(EntityType entityType)
        {
            switch (entityType)
            {
                case EntityType.CustomerEntity:
                    return "Customers";
                case EntityType.OrderEntity:
                    return "Orders";
                case EntityType.ShipmentEntity:
                    return "Shipments";
                case EntityType.StoreEntity:
                    return "Stores";
            }

            throw new InvalidOperationException("Phantom Label not setup.");
        }
    }
}
