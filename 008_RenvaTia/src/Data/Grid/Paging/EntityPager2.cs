using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Pager over the entities of a grid
    /// </summary>
    public abstract class EntityPager2 : GridPage
    {
        static readonly ILog log = LogManager.GetLogger(typeof(EntityPager2));

        static readonly PageFactory pageFactory = new PageFactory(25);

        private EntitySource entityIdentifier;

        private readonly EntityField2 primaryKey;

        private LazyIdList pageCursor;

        private bool isCancelled;

        /// <summary>
        /// Create the pager used for the grid
        /// </summary>
        public abstract GridPage CreatePager();

        /// <summary>
        /// Paging of the the given org entity
        /// </summary>
        protected EntityPager2(EntityType orgEntityType) :
            this(new EntityTypeSource(orgEntityType)) 
        {
        }

        /// <summary>
        /// Paging of the given entity identified
        /// </summary>
        protected EntityPager2(EntitySource orgEntityIdentifier)
        {
            if (orgEntityIdentifier == null)
            {
                throw new ArgumentNullException("orgEntityIdentifier");
            }

            entityIdentifier = orgEntityIdentifier;

            IEntityFactory2 orgEntityFactory = GeneralEntityFactory.Create(orgEntityIdentifier.EntityType).GetEntityFactory();

            // Get the primary key of the entity
            primaryKey = orgEntityFactory.CreateFields().OfType<EntityField2>().FirstOrDefault(field => field.IsPrimaryKey);
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        protected EntityPager2(EntityPager2 pager)
            : this(pager.entityIdentifier)
        {

        }

        /// <summary>
        /// Initializes the pager taking in to account the sort clauses and relations
        /// </summary>
        /// <param name="sortSpec">Provides information pertaining to sorting and relating of query</param>
        public void Initialize(EntitySortSpec sortSpec)
        {
            if (pageCursor != null)
            {
                throw new InvalidOperationException("A PagedQuery can only be built once.");
            }

            pageCursor = CreatePageCursor(AddPagedQueryInformation(sortSpec));
        }

        /// <summary>
        /// Closes the pager, cancelling the cursor if there is one
        /// </summary>
        public void Close()
        {
            if (pageCursor != null)
            {
                pageCursor.Cancel();
            }

            isCancelled = true;
        }

        /// <summary>
        /// Create the cursor that identifies the specific rows of interest
        /// </summary>
        protected virtual LazyIdList CreatePageCursor(EntitySortSpec sortSpec)
        {
            RelationPredicateBucket predicateBucket = GetRelationPredicates();

            if (predicateBucket == null)
            {
                predicateBucket = new RelationPredicateBucket();
            }
            else
            {
                predicateBucket = EntityCollectionHelper.CopyPredicateBucket(predicateBucket);
            }

            predicateBucket.Relations.AddRange(sortSpec.Relations);

            return new LazyIdList(primaryKey, predicateBucket, sortSpec.SortExpression);
        }

        /// <summary>
        /// Get the entity key at the given row number
        /// </summary>
        public long? GetKeyAt(int rowNumber)
        {
            return pageCursor.GetIdAt(rowNumber);
        }

        /// <summary>
        /// Get the entity by id
        /// </summary>
        public EntityBase2 GetEntity(long entityID)
        {
            return entityIdentifier.GetEntity(entityID, true);
        }

        /// <summary>
        /// Gets the keys of the matching entities that have been fetched thus far
        /// </summary>
        public IEnumerable<long> GetKeys()
        {
            return pageCursor;
        }

        /// <summary>
        /// Retreives the single entity based on the given row. If the entity is not already loaded, the entities
        /// of the whole page containing the row are fetched, as far as possible within the given timeout.
        /// Returns null if the timeout is consumed before the entities could be fetched.
        /// </summary>
        public EntityBase2 FetchEntity(int rowNumber, TimeSpan? fetchAllTimeout)
        {
            Stopwatch timeElapsed = Stopwatch.StartNew();

            // Get the entity id
            long entityID = pageCursor.GetIdAtWithTimeout(rowNumber, fetchAllTimeout) ?? -1;

            if (entityID == -1)
            {
                return null;
            }

            EntityBase2 entity = entityIdentifier.GetEntity(entityID, false);

            // If the entity was found, or the pager has been closed, there is nothing more to do
            if (entity != null || isCancelled)
            {
                return entity;
            }

            // Otherwise... go ahead and fetch the entities of the whole page
            List<long> cachingRows = pageFactory.CreatePage(rowNumber).GetPageIndexes()
                .Select(index => pageCursor.GetIdAtWithTimeout(index, fetchAllTimeout.HasValue ? fetchAllTimeout - timeElapsed.Elapsed : null))
                .TakeWhile(x => x.HasValue)
                .Select(x => x.Value)
                .ToList();

            List<EntityBase2> entities = TimedExecution.ExecuteWithTimeout(fetchAllTimeout, timeElapsed,
                () => entityIdentifier.GetEntities(cachingRows));

            if (entities == null)
            {
                return null;
            }

            return entities.FirstOrDefault(x => (long) x.Fields.PrimaryKeyFields[0].CurrentValue == entityID);
        }

        /// <summary>
        /// Get the count information of the query results
        /// </summary>
        public virtual CountResult GetPageInfo()
        {
            return pageCursor.GetStatus();
        }

        /// <summary>
        /// Get the primary key field of the entity
        /// </summary>
        protected EntityField2 GetPrimaryKeyField()
        {
            return primaryKey;
        }

        /// <summary>
        /// Gets the relation predicate bucket which contains the additional filters (if any) on the query.
        /// </summary>
        protected virtual RelationPredicateBucket GetRelationPredicates()
        {
            return null;
        }

        /// <summary>
        /// Adds query information such as sort clauses and relations
        /// </summary>
        /// <param name="sortSpec">Provides information pertaining to sorting and relating of query</param>
        private EntitySortSpec AddPagedQueryInformation(EntitySortSpec sortSpec)
        {
            SortExpression sorts = new SortExpression();
            RelationCollection relations = sortSpec.Relations;

            // Add that sorts
            foreach (SortClause sort in sortSpec.SortExpression)
            {
                sorts.Add(sort);
            }

            // Only include relations if none were explicitly specified
            if (relations == null)
            {
                EntityType orgEntityType = entityIdentifier.EntityType;
                List<EntityType> entityTypes = new List<EntityType>();

                // Add the relations needed to support the sorted fields
                foreach (SortClause sort in sorts)
                {
                    EntityType orderByType = EntityTypeProvider.GetEntityType(sort.FieldToSortCore.ContainingObjectName);

                    if (orderByType != orgEntityType)
                    {
                        if (relations == null)
                        {
                            relations = new RelationCollection();
                        }

                        if (!entityTypes.Contains(orderByType))
                        {
                            AddOrderByRelations(orgEntityType, orderByType, relations);
                            entityTypes.Add(orderByType);
                        }
                    }
                }

                // Use left joins for the relations of the sorted fields
                if (relations != null)
                {
                    foreach (EntityRelation relation in relations)
                    {
                        relation.HintForJoins = JoinHint.Left;
                    }
                }
            }

            // Get the primary key of the entity
            IEntityFactory2 orgEntityFactory = GeneralEntityFactory.Create(entityIdentifier.EntityType).GetEntityFactory();
            EntityField2 primaryKey = orgEntityFactory.CreateFields().OfType<EntityField2>().FirstOrDefault(field => field.IsPrimaryKey);

            // Make sure the primary key is sorted on
            if (!sorts.Cast<SortClause>().Any(s => EntityCollectionHelper.AreFieldsEqual(primaryKey, s.FieldToSortCore)))
            {
                // Follow the direction of the first sort, descending otherwise
                SortOperator sortDirection = (sorts.Count > 0) ? sorts[0].SortOperatorToUse : SortOperator.Descending;

                sorts.Add(new SortClause(primaryKey, null, sortDirection));
            }

            return new EntitySortSpec(sorts, relations);
        }

        /// <summary>
        /// Build the relations needed from the orginal entity through the other entity type
        /// </summary>
        private void AddOrderByRelations(EntityType orgEntityType, EntityType orderByType, RelationCollection relations)
        {
            RelationCollection adjacentRelations = EntityCollectionHelper.GetCachedRelations(orgEntityType, orderByType, false);

            if (adjacentRelations == null)
            {
                throw new InvalidOperationException(string.Format("No relation found from {0} to {1}.", orgEntityType, orderByType));
            }

            relations.AddRange(adjacentRelations);
        }
    }
}
