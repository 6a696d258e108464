using Common.Logging;
using Selteza.Shared;
using Selteza.Shared.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Templates;
using RenvaTia.UI.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reactive.Disposables;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace RenvaTia.Data
{
    /// <summary>
    /// Utility class for working with entity types and ids
    /// </summary>
    public static class EntityCollectionHelper
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(EntityCollectionHelper));

        // Lookup of entity type to key suffix
        private static Dictionary<EntityType, int> entityTypeLookup = new Dictionary<EntityType, int>()
        {
            { EntityType.ComputerEntity,            1 },
            { EntityType.UserEntity,                2 },
            { EntityType.AuditChangeEntity,         3 },
            { EntityType.StoreEntity,               5 },
            { EntityType.OrderEntity,               6 },
            { EntityType.FilterNodeEntity,          7 },
            { EntityType.CustomerEntity,            12 },
            { EntityType.OrderItemEntity,           13 },
            { EntityType.DownloadEntity,            18 },
            { EntityType.OrderItemAttributeEntity, 20 },
            { EntityType.OrderChargeEntity, 21 },
            { EntityType.OrderPaymentDetailEntity, 23 },
            { EntityType.TemplateEntity, 25 },
            { EntityType.ResourceEntity, 26 },
            { EntityType.ShipmentEntity, 31 },
            { EntityType.DownloadDetailEntity, 35 },

            { EntityType.ActionEntity,              41 },
            { EntityType.ActionTaskEntity,          42 },
            { EntityType.ActionQueueEntity,         43 },
            { EntityType.NoteEntity,                44 },
            { EntityType.PrintResultEntity,         45 },

            { EntityType.AuditChangeDetailEntity,   47 },
            { EntityType.AuditEntity,               48 },
            { EntityType.ShippingProfileEntity,     50 },
            { EntityType.ShipmentCustomsItemEntity, 51 },
            { EntityType.UserSettingsEntity, 52 },
            { EntityType.EmailOutboundEntity,       55 },
            { EntityType.TemplateFolderEntity, 56 },
            { EntityType.FedExPackageEntity,        61 },
            { EntityType.EmailAccountEntity, 66 },
            { EntityType.ScanFormBatchEntity,       95 },
            { EntityType.ServiceStatusEntity, 96 },
            { EntityType.ProductEntity, 101 },
            { EntityType.ProductVariantEntity, 102 },
            { EntityType.ProductVariantAliasEntity, 103 },
            { EntityType.ProductBundleEntity, 104 },
            { EntityType.ProductVariantAttributeEntity, 105 },
            { EntityType.DimensionsProfileEntity, 106 },
        };

        /// <summary>
        /// Get the index of the PK field, assuming there is only one, int-based, PK.
        /// </summary>
        public static EntityField2 GetPrimaryKeyField(EntityType entityType)
        {
            IEntityFields2 entityFields = EntityFieldsFactory.CreateEntityFieldsObject(entityType);
            return (EntityField2) entityFields.PrimaryKeyFields[0];
        }

        /// <summary>
        /// Get the EntityType that the key belongs to.
        /// </summary>
        public static EntityType ResolveEntityType(long key)
        {
            int suffix = GetEntityTypeCode(key);

            IEnumerable<EntityType> types = entityTypeLookup.Where(p => p.Value == suffix).Select(p => p.Key).ToList();
            if (types.Count() != 1)
            {
                throw new InvalidOperationException($"Didn't find an EntityType match for Key: {key}, KeySuffixId: {suffix}");
            }

            return types.First();
        }

        /// <summary>
        /// Get the KeySuffixId that belongs to the EntityType.
        /// </summary>
        public static int GetEntityId(EntityType entityType)
        {
            if (!entityTypeLookup.TryGetValue(entityType, out int entityTypeId))
            {
                throw new InvalidOperationException($"Didn't find an EntityType match for Key: {entityType}.");
            }

            return entityTypeId;
        }

        /// <summary>
        /// Get the suffix of the entityTypeId from the key.
        /// </summary>
        public static int GetEntityTypeCode(long key)
        {
            decimal bigKey = (decimal) Math.Abs(key) / 100;
            return (int) (100 * Math.Round(bigKey - Math.Truncate(bigKey), 2));
        }

        /// <summary>
        /// Indicates whether the entity type has a known key suffix
        /// </summary>
        public static bool IsEntityTypeMapped(EntityType entityType) => entityTypeLookup.ContainsKey(entityType);

        /// <summary>
        /// Indicates whether the suffix of the key belongs to a known entity type
        /// </summary>
        public static bool IsMappedEntityId(long key) => entityTypeLookup.ContainsValue(GetEntityTypeCode(key));

        /// <summary>
        /// Get the EntityType of the given IEntity2 type
        /// </summary>
        public static EntityType GetEntityTypeOf(Type type)
        {
            IEntityFields2 fields = ((EntityBase2) Activator.CreateInstance(type)).Fields;
            return EntityTypeProvider.GetEntityType(fields[0].ActualContainingObjectName);
        }

        /// <summary>
        /// Clone the entity.  Using the fast method.
        /// </summary>
        public static T Clone<T>(T entity) where T : EntityBase2
        {
            return CloneEntity(entity, true);
        }

        /// <summary>
        /// Clone the entity.  doUsingFast if its a well maintained entity and it shouldn't have issues.
        /// </summary>
        public static T CloneEntity<T>(T entity, bool doUsingFast) where T : EntityBase2
        {
            if (entity == null)
            {
                return null;
            }

            if (doUsingFast)
            {
                SerializationHelper.Optimization = SerializationOptimization.Fast;
                SerializationHelper.PreserveObjectIDs = false;

                try
                {
                    return SerializeClone(entity);
                }
                catch (Exception ex)
                {
                    log.Fatal("SerializeClone failed.", ex);

                    try
                    {
                        return SerializeClone(entity);
                    }
                    catch (Exception ex2)
                    {
                        log.Fatal("SerializeClone failed.", ex2);
                        throw;
                    }
                }
            }
            else
            {
                EntityBase2 clone = (EntityBase2) GeneralEntityFactory.Create((EntityType) ((IEntityCore) entity).LLBLGenProEntityTypeValue);
                clone.Fields = (IEntityFields2) entity.Fields.Clone();

                clone.IsNew = entity.IsNew;
                clone.IsDirty = entity.IsDirty;

                return (T) clone;
            }
        }

        /// <summary>
        /// Clone the entity using serialization
        /// </summary>
        private static T SerializeClone<T>(T entity) where T : EntityBase2
        {
            using (MemoryStream stream = new MemoryStream(1284))
            {
                BinaryFormatter formatter = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.Clone));
                formatter.Serialize(stream, entity);

                stream.Seek(0, SeekOrigin.Begin);

                return (T) formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Clone the collection of entities
        /// </summary>
        public static List<T> CloneList<T>(IEnumerable<T> entities) where T : EntityBase2
        {
            return CloneEntities<T>(entities, true);
        }

        /// <summary>
        /// Clone the collection of entities
        /// </summary>
        public static List<T> CloneEntities<T>(IEnumerable<T> entities, bool doUsingFast) where T : EntityBase2
        {
            if (entities == null)
            {
                return null;
            }

            List<T> clone = new List<T>();

            foreach (T entity in entities)
            {
                clone.Add(CloneEntity<T>(entity, doUsingFast));
            }

            return clone;
        }

        /// <summary>
        /// Checks if the two IEntityFields are of the same EntityType and Name
        /// </summary>
        public static bool AreFieldsEqual(IEntityFieldCore field1, IEntityFieldCore field2)
        {
            if (field1 == null || field2 == null)
            {
                return false;
            }

            if (field1.ActualContainingObjectName == field2.ActualContainingObjectName &&
                field1.FieldIndex == field2.FieldIndex)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the value of the field specified, assuming it's available on given entity.  If the value cannot or should not be retrieved from the given
        /// entity, null is returned.
        /// </summary>
        public static object GetFieldValue(IEntityCore entity, EntityField2 field)
        {
            EntityType requiredType = EntityTypeProvider.GetEntityType(field.ContainingObjectName);
            EntityType actualType = EntityTypeProvider.GetEntityType(entity.GetEntityFactory().ForEntityName);

            if (requiredType != actualType)
            {
                IEntity2 actualTypeEntity = GeneralEntityFactory.Create(requiredType);

                if (!entity.GetType().IsSubclassOf(actualTypeEntity.GetType()))
                {
                    return null;
                }
            }

            EntityField2 clonedField = (EntityField2) entity.Fields[field.Name];

            return clonedField?.CurrentValue;
        }

        /// <summary>
        /// Retrieves the entity field, with an optional checking of dependent entities if the provided entity doesn't have the field.
        /// </summary>
        public static object FindFieldValue(IEntityCore entity, EntityField2 field, bool includeDependentEntities)
        {
            object value = GetFieldValue(entity, field);

            if (includeDependentEntities && value == null)
            {
                foreach (IEntityCore dependentEntity in entity.GetDependingRelatedEntities())
                {
                    value = FindFieldValue(dependentEntity as EntityBase2, field, true);

                    if (value != null)
                    {
                        break;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Gets the relations needed to link the two entity types
        /// </summary>
        public static RelationCollection GetRelations(EntityType sourceType, EntityType targetType)
        {
            return GetCachedRelations(sourceType, targetType, true);
        }

        /// <summary>
        /// Cache of the relations needed to link two entity types
        /// </summary>
        static readonly ExpiringLruCache<string, RelationCollection> signatureMap = new ExpiringLruCache<string, RelationCollection>(2000);

        /// <summary>
        /// Gets the relations needed to link the two entity types
        /// </summary>
        public static RelationCollection GetCachedRelations(EntityType sourceType, EntityType targetType, bool allowTransitiveRelations)
        {
            string cacheString = $"{sourceType},{targetType},{allowTransitiveRelations}";
            RelationCollection cachedRelation = signatureMap[cacheString];

            if (cachedRelation?.Count > 0)
            {
                return cachedRelation;
            }

            RelationCollection relationCollection = ProduceEntityRelations(sourceType, targetType, allowTransitiveRelations);

            signatureMap[cacheString] = relationCollection;

            return relationCollection;
        }

        /// <summary>
        /// Gets the relations needed to link the two entity types
        /// </summary>
        [ActionTiming]
        private static RelationCollection ProduceEntityRelations(EntityType sourceType, EntityType targetType, bool allowTransitiveRelations)
        {
            RelationCollection relationCollection = ExtractRelationPathFromEntity(sourceType, targetType, new List<EntityType>());

            // if no relation found, try reversing
            if (relationCollection == null)
            {
                relationCollection = ExtractRelationPathFromEntity(targetType, sourceType, new List<EntityType>());
                if (relationCollection != null)
                {
                    // we got the reverse
                    List<IEntityRelation> entityRelations = relationCollection.Cast<IEntityRelation>().Reverse().ToList();
                    relationCollection = new RelationCollection();

                    foreach (EntityRelation entityRelation in entityRelations)
                    {
                        EntityType relatedChildType = EntityTypeProvider.GetEntityType(entityRelation.StartEntityIsPkSide
                                                                                            ? entityRelation.GetFKEntityFieldCore(0).ContainingObjectName
                                                                                            : entityRelation.GetPKEntityFieldCore(0).ContainingObjectName);

                        IEntity2 child = GeneralEntityFactory.Create(relatedChildType);

                        EntityRelation childToParentRelation = null;
                        IInheritanceInfo inheritanceInfo = ((IEntityCore) child).GetInheritanceInfo();
                        List<IEntityRelation> potentialRelations = ((IEntityCore) child).GetAllRelations();

                        if (inheritanceInfo != null)
                        {
                            if (inheritanceInfo.RelationsToHierarchyRoot != null)
                            {
                                potentialRelations.AddRange(inheritanceInfo.RelationsToHierarchyRoot.Cast<IEntityRelation>().ToList());
                            }

                            IRelationFactory inheritanceFactory = EntityTypeProvider.GetInheritanceRelationFactory(relatedChildType);

                            foreach (string leafEntityName in inheritanceInfo.EntityNamesOfPathsToLeafs)
                            {
                                EntityRelation inheritanceRelation = (EntityRelation) inheritanceFactory.GetSubTypeRelation(leafEntityName);

                                if (inheritanceRelation != null)
                                {
                                    potentialRelations.Add(inheritanceRelation);
                                }
                            }
                        }

                        foreach (EntityRelation potentialRelation in potentialRelations)
                        {
                            if (potentialRelation.StartEntityIsPkSide != entityRelation.StartEntityIsPkSide)
                            {
                                if (AreFieldsEqual(potentialRelation.GetPKEntityFieldCore(0), entityRelation.GetPKEntityFieldCore(0)) &&
                                    AreFieldsEqual(potentialRelation.GetFKEntityFieldCore(0), entityRelation.GetFKEntityFieldCore(0)))
                                {
                                    if (childToParentRelation != null)
                                    {
                                        throw new InvalidOperationException("Multiple potential relations");
                                    }

                                    childToParentRelation = potentialRelation;
                                }
                            }
                        }

                        if (childToParentRelation == null)
                        {
                            throw new InvalidOperationException("Cannot find reverse relation.");
                        }

                        relationCollection.Add(childToParentRelation);
                    }
                }
            }

            if (relationCollection != null)
            {
                if (!allowTransitiveRelations)
                {
                    foreach (EntityRelation relation in relationCollection)
                    {
                        if (relation.TypeOfRelation == RelationType.ManyToMany || relation.TypeOfRelation == RelationType.OneToMany)
                        {
                            return null;
                        }
                    }
                }

                RelationPersister.Persist(relationCollection);
            }

            return relationCollection;
        }

        /// <summary>
        /// Returns a relation path if one easy to define path is available
        /// </summary>
        private static RelationCollection GetMyssyPath(EntityType sourceType, EntityType targetType)
        {
            if (sourceType == EntityType.CustomerEntity && targetType == EntityType.StoreEntity)
            {
                return new RelationCollection
                {
                    CustomerEntity.Relations.OrderEntityUsingCustomerID,
                    OrderEntity.Relations.StoreEntityUsingStoreID
                };
            }

            if (sourceType == EntityType.ShipmentEntity && targetType == EntityType.OrderItemEntity)
            {
                return new RelationCollection
                {
                    ShipmentEntity.Relations.OrderEntityUsingOrderID,
                    OrderEntity.Relations.OrderItemEntityUsingOrderID
                };
            }

            if (sourceType == EntityType.OrderEntity && targetType == EntityType.NoteEntity)
            {
                return new RelationCollection(new EntityRelation(OrderFields.OrderID, NoteFields.EntityID, RelationType.OneToMany, true, string.Empty));
            }

            if (sourceType == EntityType.CustomerEntity && targetType == EntityType.NoteEntity)
            {
                return new RelationCollection(new EntityRelation(CustomerFields.CustomerID, NoteFields.EntityID, RelationType.OneToMany, true, string.Empty));
            }

            return null;
        }

        /// <summary>
        /// Gets the relation path between the given entity types, if one is defined from the source type
        /// </summary>
        [ActionTiming]
        private static RelationCollection ExtractRelationPathFromEntity(EntityType sourceType, EntityType targetType, List<EntityType> checkedEntities)
        {
            if (sourceType == targetType)
            {
                return new RelationCollection();
            }

            if (checkedEntities.Contains(sourceType))
            {
                return null;
            }

            checkedEntities.Add(sourceType);

            RelationCollection relationCollection = GetMyssyPath(sourceType, targetType);
            if (relationCollection != null)
            {
                // Make sure this wouldn't cause a circular relation
                foreach (EntityRelation entityRelation in relationCollection.Cast<EntityRelation>().Skip(1))
                {
                    EntityType pkType = EntityTypeProvider.GetEntityType(entityRelation.GetPKEntityFieldCore(0).ContainingObjectName);
                    EntityType fkType = EntityTypeProvider.GetEntityType(entityRelation.GetFKEntityFieldCore(0).ContainingObjectName);
                    EntityType checkType = entityRelation.StartEntityIsPkSide ? pkType : fkType;

                    if (!checkedEntities.Contains(checkType))
                    {
                        checkedEntities.Add(checkType);
                    }
                    else
                    {
                        relationCollection = null;
                        break;
                    }
                }

                if (relationCollection != null)
                {
                    return relationCollection;
                }
            }

            IEntityCore source = GeneralEntityFactory.Create(sourceType);

            IInheritanceInfo inheritanceInfo = source.GetInheritanceInfo();

            // If the source is a subtype, try the path through its hierarchy root first
            if (inheritanceInfo != null)
            {
                RelationCollection subTypeRelations = inheritanceInfo.RelationsToHierarchyRoot;

                if (subTypeRelations != null && subTypeRelations.Count > 0)
                {
                    RelationCollection subTypePath = ExtractRelationPath((EntityRelation) subTypeRelations[0], targetType, checkedEntities);

                    if (subTypePath != null)
                    {
                        return subTypePath;
                    }
                }
            }

            RelationCollection bestMatchPath = null;

            // Otherwise, go through all of the relations and figure out if one leads to the type we are looking for
            foreach (IEntityRelation entityRelation in source.GetAllRelations())
            {
                RelationCollection path = ExtractRelationPath((EntityRelation) entityRelation, targetType, checkedEntities);

                if (path != null)
                {
                    if (bestMatchPath != null)
                    {
                        throw new InvalidOperationException($"Multiple inheritance paths exist between '{sourceType}' and '{targetType}'.");
                    }
                    else
                    {
                        bestMatchPath = path;
                    }
                }
            }

            if (bestMatchPath != null)
            {
                return bestMatchPath;
            }

            // A related entity may need to be traversed to find the desired entity type
            if (inheritanceInfo != null)
            {
                // Traverse down the inheritance tree, starting at the source and finding the first leaf that has a relation to the target type
                IRelationFactory inheritanceFactory = EntityTypeProvider.GetInheritanceRelationFactory(sourceType);

                // Go through each of the leaf types
                foreach (string leafEntityName in inheritanceInfo.EntityNamesOfPathsToLeafs)
                {
                    EntityRelation relation = (EntityRelation) inheritanceFactory.GetSubTypeRelation(leafEntityName);

                    if (relation != null)
                    {
                        RelationCollection path = ExtractRelationPath(relation, targetType, checkedEntities);

                        if (path != null)
                        {
                            return path;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Extracts the relation path starting at the given relation
        /// </summary>
        private static RelationCollection ExtractRelationPath(EntityRelation relation, EntityType targetType, List<EntityType> checkedEntities)
        {
            string pkEntityName = relation.GetPKEntityFieldCore(0).ContainingObjectName;
            string fkEntityName = relation.GetFKEntityFieldCore(0).ContainingObjectName;

            bool fromPk = relation.StartEntityIsPkSide;
            string nextEntityOfInterest = fromPk ? fkEntityName : pkEntityName;

            // Relations starting on the PK side are only followed when they are many-to-one
            if (relation.StartEntityIsPkSide && relation.TypeOfRelation != RelationType.ManyToOne)
            {
                return null;
            }

            RelationCollection path = ExtractRelationPathFromEntity(EntityTypeProvider.GetEntityType(nextEntityOfInterest), targetType, checkedEntities);
            if (path != null)
            {
                path.Insert(relation, 0);
                return path;
            }

            return null;
        }

        /// <summary>
        /// Gets the small image for the given entity (16x16)
        /// </summary>
        public static Image GetEntityImage(long entityID)
        {
            return GetEntityImageBySize(entityID, 16);
        }

        /// <summary>
        /// Gets the size x size image for the given entity
        /// </summary>
        public static Image GetEntityImageBySize(long entityID, int size)
        {
            return ImageLoader.Load(GetDisplayName(entityID, size));
        }

        /// <summary>
        /// Gets the small image for the given entity type (16x16)
        /// </summary>
        public static Image GetEntityTypeImage(EntityType entityType)
        {
            return GetEntityTypeImageBySize(entityType, 16);
        }

        /// <summary>
        /// Gets the size x size image for the given entity type.  If size is not valid, it throws an ArgumentException.
        /// </summary>
        [Cacheable]
        public static Image GetEntityTypeImageBySize(EntityType entityType, int size)
        {
            return ImageLoader.Load(GetEntityTypeName(entityType, size));
        }

        /// <summary>
        /// Gets the small image key for the given entity (16x16)
        /// </summary>
        public static string GetEntityName(long entityID)
        {
            return GetDisplayName(entityID, 16);
        }

        /// <summary>
        /// Gets small image key for the given entity
        /// </summary>
        [SuppressMessage("RenvaTia", "SW0002:Identifier should not be obfuscated", Justification = "Identifier is not being used for data binding")]
        public static string GetDisplayName(long entityID, int size)
        {
            // Designer images are special cased
            if (ResolveEntityType(entityID) == EntityType.TemplateEntity)
            {
                if (size != 16)
                {
                    throw new ArgumentException("RenvaTia currently supports only 16x16 images for template entities.", "size");
                }

                TemplateEntity template = TemplateManager.Tree.GetTemplateByID(entityID);

                if (template != null)
                {
                    return TemplateUtilities.GetTemplateTypeLabel(template);
                }
                else if (entityID == 25)
                {
                    return TemplateUtilities.GetTemplateTypeDisplayName(RenvaTia.Templates.TemplateType.Standard);
                }
                else
                {
                    return "lock";
                }
            }

            return GetEntityTypeName(ResolveEntityType(entityID), size);
        }

        /// <summary>
        /// Gets the 16x16 small image name for the given entity
        /// </summary>
        public static string GetDefaultEntityName(EntityType entityType)
        {
            return GetEntityTypeName(entityType, 16);
        }

        /// <summary>
        /// Gets the small image resource name for the given entity type
        /// </summary>
        [Cacheable]
        [SuppressMessage("RenvaTia", "SW0002:Identifier should not be obfuscated", Justification = "Identifier is not being used for data binding")]
        public static string GetEntityTypeName(EntityType entityType, int size)
        {
            switch (size)
            {
                case 16:
                case 32:
                    switch (entityType)
                    {
                        case EntityType.StoreEntity:
                            return size == 16 ? "shopping_cart_empty" : "shopping_cart_empty32";
                        case EntityType.OrderEntity:
                            return size == 16 ? "order" : "order32";
                        case EntityType.CustomerEntity:
                            return size == 16 ? "customers" : "customers32";
                        case EntityType.FedExPackageEntity:
                        case EntityType.ShipmentEntity:
                            return size == 16 ? "Printer" : "Printer32";
                        case EntityType.OrderItemEntity:
                            return size == 16 ? "order_items" : "order_items32";
                        case EntityType.OrderChargeEntity:
                            return size == 16 ? "order_charge" : "order_charge32";
                        case EntityType.OrderItemAttributeEntity:
                            return size == 16 ? "order_item_attribute" : "order_item_attribute32";
                        case EntityType.TemplateEntity:
                            return size == 16 ? "templates" : "templates32";
                        case EntityType.NoteEntity:
                            return size == 16 ? "note" : "note32";
                        default:
                            return null;
                    }
                default:
                    throw new ArgumentException("RenvaTia currently supports only 16x16 and 32x32 images for entities.", "size");
            }
        }

        /// <summary>
        /// Creates a copy of the given filter bucket
        /// </summary>
        public static RelationPredicateBucket CopyPredicateBucket(IRelationPredicateBucket filterBucket)
        {
            if (filterBucket == null)
            {
                return null;
            }

            RelationPredicateBucket newBucket = new RelationPredicateBucket();

            // Clone the filters, but retain the && and || relationship between the predicates
            PredicateExpressionOperator op = PredicateExpressionOperator.And;
            foreach (IPredicateExpressionElement element in filterBucket.PredicateExpression)
            {
                if (element.Type == PredicateExpressionElementType.Predicate)
                {
                    if (op == PredicateExpressionOperator.And)
                    {
                        newBucket.PredicateExpression.AddWithAnd((IPredicate) element.Contents);
                    }
                    else
                    {
                        newBucket.PredicateExpression.AddWithOr((IPredicate) element.Contents);
                    }
                }

                if (element.Type == PredicateExpressionElementType.Operator)
                {
                    op = (PredicateExpressionOperator) element.Contents;
                }
            }

            // Joins
            newBucket.Relations.AddRange((RelationCollection) filterBucket.Relations);
            newBucket.Relations.ObeyWeakRelations = filterBucket.Relations.ObeyWeakRelations;

            newBucket.SelectListAlias = filterBucket.SelectListAlias;

            return newBucket;
        }

        /// <summary>
        /// Creates a valid clone of the entity that can be used for saving.  This is useful if you wish to clone an entity and save it
        /// as well as keeping the original around without getting yourself into hot water with LLBLGen.
        /// </summary>
        public static T CloneAsNew<T>(T entity) where T : EntityBase2
        {
            T newEntity = Clone(entity);
            MarkAsNew(newEntity);

            return newEntity;
        }

        /// <summary>
        /// Forces the graph of entities to be considered new so that they can all be saved together.
        /// </summary>
        public static void MarkAsNew(IEntityCore entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            entity.IsNew = true;

            // Go through each field and make sure it's marked as changed.
            foreach (IEntityFieldCore field in entity.Fields)
            {
                field.IsChanged = true;
            }

            // Recurse through each of the related entities
            foreach (IEntityCore relatedEntity in entity.GetDependingRelatedEntities())
            {
                MarkAsNew(relatedEntity);
            }

            // Recurse through each of the sub-collections
            foreach (IEntityCollectionCore entityCollection in entity.GetMemberEntityCollections())
            {
                foreach (IEntityCore element in entityCollection)
                {
                    MarkAsNew(element);
                }
            }
        }

        /// <summary>
        /// Get's the underlying object ID for the specified entity
        /// </summary>
        public static long GetPrimaryKeyValue(IEntity2 entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            object id = entity.PrimaryKeyFields.Where(k => k.ActualContainingObjectName == k.ContainingObjectName).Single().CurrentValue;

            if (id is long)
            {
                return (long) id;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Copy the writable field values of each entity in the source graph to the entity with the same name in the destination graph.
        /// </summary>
        public static void CopyMatchingFields(IEntity2 source, IEntity2 destination)
        {
            IDictionary<IEntity2, IEnumerable<IEntityField2>> sourceState = source.GetFieldsByEntity(null, null);
            IDictionary<IEntity2, IEnumerable<IEntityField2>> destinationState = destination.GetFieldsByEntity(null, null);

            // Go through all of the entities in the graph from entity, so we can try to
            // find a similar entity in the graph for this graph
            foreach (KeyValuePair<IEntity2, IEnumerable<IEntityField2>> dirtySourceEntity in sourceState)
            {
                // Look for the first entity with the same name
                IEntity2 matchingDestinationEntity = destinationState.Keys
                                                                        .FirstOrDefault(p => p.LLBLGenProEntityName == dirtySourceEntity.Key.LLBLGenProEntityName);

                // If a matching entity was in the destination graph
                if (matchingDestinationEntity != null)
                {
                    // Copy the writable fields to the ones in the destination graph
                    foreach (IEntityField2 changedField in dirtySourceEntity.Value.Where(f => !f.IsReadOnly))
                    {
                        matchingDestinationEntity.Fields[changedField.FieldIndex].CurrentValue = dirtySourceEntity.Key.Fields[changedField.FieldIndex].CurrentValue;
                        matchingDestinationEntity.IsDirty = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns a collection of entities in the graph with their fields.  The <paramref name="isDirty"/> flag specifies whether we look for
        /// entities the IsDirty flag set or not.  If it's null, we return all entities with or without the IsDirty flag set.  The <paramref name="hasChangedFields"/>
        /// flag does the same for fields that have changed or not.
        /// </summary>
        public static IDictionary<IEntity2, IEnumerable<IEntityField2>> GetFieldsByEntity(this IEntity2 entity, bool? isDirty, bool? hasChangedFields)
        {
            return new ObjectGraphUtils()
                .ProduceTopologyOrderedList(entity)
                .Where(e => !(isDirty != null) || e.IsDirty == isDirty)
                .ToDictionary(
                    e => e,
                    e => (IEnumerable<IEntityField2>) e.Fields
                        .OfType<IEntityField2>()
                        .Where(k => !(hasChangedFields != null) || k.IsChanged == hasChangedFields)
                        .ToList());
        }

        /// <summary>
        /// Get the dirty entities in the graph making up the given entity, each with its changed fields.
        /// </summary>
        public static IDictionary<IEntity2, IEnumerable<IEntityField2>> GetChangedFieldsByEntity(this IEntity2 entity)
        {
            return new ObjectGraphUtils()
                .ProduceTopologyOrderedList(entity)
                .Where(e => e.IsDirty)
                .ToDictionary(
                    e => e,
                    e => (IEnumerable<IEntityField2>) e.Fields
                        .OfType<IEntityField2>()
                        .Where(p => p.IsChanged)
                        .ToList());
        }

        /// <summary>
        /// Surpresses the property-changed notifications for the entity graph.
        /// </summary>
        public static IDisposable SuppressNotifications(this CommonEntityBase entity)
        {
            return new CompositeDisposable(
                new ObjectGraphUtils().ProduceTopologyOrderedList(entity)
                    .Select(o => o.SurpressPropertyChangeNotifications()));
        }

        /// <summary>
        /// Batches the property-changed notifications for the entity graph.
        /// </summary>
        public static IDisposable BatchNotifications(this CommonEntityBase entity)
        {
            return new CompositeDisposable(
                new ObjectGraphUtils().ProduceTopologyOrderedList(entity)
                    .Select(o => o.BatchPropertyChangeNotifications()));
        }

        /// <summary>
        /// Adapter used to fill in the persistence information of relations
        /// </summary>
        private class RelationPersister : DataAccessAdapter
        {
            /// <summary>
            /// Inserts the persistence info objects into the given relations
            /// </summary>
            public static void Persist(RelationCollection relations)
            {
                using (RelationPersister adapter = new RelationPersister())
                {
                    adapter.InsertPersistenceInfoObjects(relations);
                }
            }
        }
    }
}
