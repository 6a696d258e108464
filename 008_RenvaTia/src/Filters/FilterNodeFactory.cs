#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Transactions;
using Selteza.Shared.Data;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Editions;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders.Address;
using RenvaTia.Filters.Management;
using RenvaTia.UI.Utility;
using RenvaTia.Users;

namespace RenvaTia.Filters
{
    /// <summary>
    /// Some static helper methods used in Filter UI
    /// </summary>
    public static class FilterNodeFactory
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FilterNodeFactory));

        // Cached images
        private static readonly Dictionary<FilterKind, Image> cachedImages = new Dictionary<FilterKind, Image>();

        private const string MyFilters = "My Filters";

        /// <summary>
        /// Indicates if the given folder can be shown
        /// </summary>
        public static bool CanShowFolder(FilterEntity filter)
        {
            if (!filter.IsFolder)
            {
                return false;
            }

            if (IsMyFiltersRoot(filter))
            {
                return true;
            }

            switch ((FilterTarget)filter.FilterTarget)
            {
                case FilterTarget.Orders:
                case FilterTarget.Customers:
                    return FilterIdGenerator.IsBuiltin(filter.FilterID);
            }

            // unsupported filter target
            throw new InvalidOperationException("Unhandled FilterTarget");
        }

        /// <summary>
        /// Indicates if the folder of the given node can be shown
        /// </summary>
        public static bool CanShowNode(FilterNodeEntity filterNode)
        {
            return CanShowFolder(filterNode.Filter);
        }

        /// <summary>
        /// Indicates if the filter is the root of My Filters
        /// </summary>
        public static bool IsMyFiltersRoot(FilterEntity filter)
        {
            if (!filter.IsFolder)
            {
                return false;
            }

            if (filter.Name == MyFilters &&
               filter.UsedBySequences.Count == 1 &&
               filter.UsedBySequences[0].ParentFilterID == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Indicates if the node is the root of My Filters
        /// </summary>
        public static bool IsMyFiltersRootNode(FilterNodeEntity filterNode)
        {
            return IsMyFiltersRoot(filterNode.Filter);
        }

        /// <summary>
        /// Indicates if the given node is hidden
        /// </summary>
        public static bool IsHiddenNode(FilterNodeEntity filterNode)
        {
            return !CanShowNode(filterNode);
        }

        /// <summary>
        /// Indicates if the node belongs to the layout of the logged in user
        /// </summary>
        public static bool IsCurrentUserLayout(FilterNodeEntity filterNode)
        {
            FilterLayoutEntity layout = FilterLayoutContext.Current.FindLayout(filterNode);
            if (layout != null)
            {
                return layout.UserID == UserSession2.GetLoggedInUser().UserID;
            }

            return false;
        }

        /// <summary>
        /// Indicates if the given filter node belongs to the logged in user
        /// </summary>
        public static bool IsCurrentUserFilter(long filterNodeID)
        {
            return FilterLayoutContext.Current.IsUserFilter(filterNodeID);
        }

        /// <summary>
        /// Indicates if the specified exception is caused by concurrency issues when
        /// trying to modify filters.
        /// </summary>
        public static bool ConvertConcurrencyException(Exception ex)
        {
            if (ex is ORMConcurrencyException)
            {
                throw new FilterConcurrencyException("The filters have been modified by someone else.", ex);
            }

            return false;
        }

        /// <summary>
        /// Throws a concurrency exception if the filters are not up to date with the database
        /// </summary>
        public static void ValidateFilterLayouts(DataConnection2 adapter)
        {
            try
            {
                ActionProcedures.ValidateFilterLayouts(adapter);
            }
            catch (SqlException ex)
            {
                if (ex.Message.Contains("Concurrency violation"))
                {
                    throw new FilterConcurrencyException("The filter layout has outdated information.", ex);
                }

                throw;
            }
        }

        /// <summary>
        /// Creates the top level predefined FilterLayout for the given user and target
        /// </summary>
        public static FilterLayoutEntity CreateDefaultLayout(UserEntity user, FilterTarget target)
        {
            FilterEntity filter = new FilterEntity();
            filter.Name = "Predefined";
            filter.FilterTarget = (int)target;
            filter.IsFolder = true;
            filter.State = (byte)FilterState.Enabled;

            FilterSequenceEntity sequence = new FilterSequenceEntity();
            sequence.Parent = null;
            sequence.Filter = filter;
            sequence.Position = 0;

            FilterNodeContentEntity content = new FilterNodeContentEntity();
            content.Status = (short)FilterNodeStatus.Actual;
            content.InitialCalculation = "";
            content.UpdateCalculation = "";
            content.EntityExistsQuery = "";
            content.ColumnMask = new byte[0];
            content.JoinMask = 0;

            content.Cost = 0;
            content.Count = 0;
            content.CountVersion = 0;

            FilterNodeEntity top = new FilterNodeEntity();
            top.ParentNode = null;
            top.FilterSequence = sequence;
            top.FilterNodeContent = content;
            top.Created = DateTime.UtcNow;
            top.Purpose = (int)FilterNodePurpose.General;

            return new FilterLayoutEntity
            {
                User = user,
                FilterTarget = (int)target,
                FilterNode = top
            };
        }

        /// <summary>
        /// Indicates if a given name can be user for the specified filter
        /// </summary>
        public static bool IsNameAvailable(FilterEntity filter, string name)
        {
            // Make sure it is not too long
            if (name.Length > filter.Fields[(int)FilterFieldIndex.Name].MaxLength)
            {
                throw new FilterException(string.Format("Filter names can not be longer than {0} characters. '{1}'", filter.Fields[(int)FilterFieldIndex.Name].MaxLength, name));
            }

            bool hasName = FilterCollection.GetCount(DataConnection2.Create(),
                ((FilterFields.Name == name & FilterFields.IsFolder == filter.IsFolder) & FilterFields.FilterTarget == filter.FilterTarget)) > 0;

            return !hasName;
        }

        /// <summary>
        /// Gets the grid column set that is associated with a filter at the
        /// top of the filter tree.  It will either be (Customers) or (Orders).
        /// </summary>
        public static GridColumnContext GetGridColumnSet(FilterTarget target)
        {
            switch (target)
            {
                case FilterTarget.Orders:
                    return GridColumnContext.Orders;
                case FilterTarget.Customers:
                    return GridColumnContext.Customers;
                default:
                    throw new InvalidOperationException("Unsupported FilterTarget type.");
            }
        }

        /// <summary>
        /// Gets the image that should be displayed with in trees for the given filter
        /// </summary>
        public static Image GetNodeImage(FilterNodeEntity filterNode, bool loggedOn = true)
        {
            return GetNodeProperty<Image>(filterNode, false, GetKindImage, EditionChecker.GetRestrictionImage);
        }

        /// <summary>
        /// Gets the image for the given kind of node, cached unless asked otherwise
        /// </summary>
        private static Image GetKindImage(FilterKind kind, bool bypassCache)
        {
            if (bypassCache)
            {
                return ImageLoader.Load(GetKindName(kind));
            }

            Image image;
            if (!cachedImages.TryGetValue(kind, out image))
            {
                image = GetKindImage(kind, true);
                cachedImages[kind] = image;
            }

            return image;
        }

        /// <summary>
        /// Gets the image that should be displayed with in trees for the given filter target
        /// </summary>
        public static Image GetTargetImage(FilterTarget target)
        {
            return ImageLoader.Load(GetTargetName(target));
        }

        /// <summary>
        /// Gets the display text for the given filter
        /// </summary>
        public static string GetNodeDescription(FilterNodeEntity filterNode)
        {
            return GetNodeProperty<string>(filterNode, false, (kind, bypassCache) => GetKindName(kind), EditionChecker.GetRestrictionText);
        }

        /// <summary>
        /// Gets the name associated with the given kind of node
        /// </summary>
        [SuppressMessage("RenvaTia", "SW0002:Identifier should not be obfuscated", Justification = "Identifier is not being used for data binding")]
        private static string GetKindName(FilterKind kind)
        {
            switch (kind)
            {
                case FilterKind.MyFilters: return "folder__my_filters";
                case FilterKind.SystemFolderPrimary: return "cart_view";
                case FilterKind.SystemFolderSecondary: return "people";
                case FilterKind.PurposeNode: return "box_search_result_small";
                case FilterKind.EmptyFolder: return "box";
                case FilterKind.SearchFolder: return "box_search_result";
                case FilterKind.Filter: return "cart_view";
                case FilterKind.SavedSearch: return "cart_view";
                case FilterKind.SharedEmptyFolder: return "box";
                case FilterKind.SharedSearchFolder: return "box_search_result";
                case FilterKind.SharedFilter: return "people";
                case FilterKind.SharedSavedSearch: return "people";
                case FilterKind.LayoutEmptyFolder: return "box_small";
                case FilterKind.LayoutSearchFolder: return "box_search_result_small";
                case FilterKind.LayoutSavedSearch: return "cart_view";
                case FilterKind.LayoutFilter: return "cart_view";
            }

            throw new NotFoundException("the given display type is not valid: " + kind);
        }

        /// <summary>
        /// Gets the display text for the given filter target
        /// </summary>
        public static string GetTargetName(FilterTarget target)
        {
            return EntityCollectionHelper.GetDefaultEntityName(GetTargetEntityType(target));
        }

        /// <summary>
        /// Get a property of on FilterNode depending on the state of the node.
        /// </summary>
        private static T GetNodeProperty<T>(FilterNodeEntity filterNode, bool loggedInUser,
            Func<FilterKind, bool, T> getTree,
            Func<int, T> getNonTree)
        {
            FilterEntity filter = filterNode.Filter;

            // See if its My Filters, or one of the builtin filter roots
            if (CanShowFolder(filter))
            {
                if (filter.Name == MyFilters)
                {
                    // My Filters may be restricted by the edition
                    if (EditionManager.GetActiveRestrictions().CheckRestriction(EditionFeature.MyFilters).Level != EditionCheckResult.None)
                    {
                        return getNonTree(16);
                    }

                    return getTree(FilterKind.MyFilters, loggedInUser);
                }

                switch ((FilterTarget)filter.FilterTarget)
                {
                    case FilterTarget.Orders: return getTree(FilterKind.SystemFolderPrimary, loggedInUser);
                    case FilterTarget.Customers: return getTree(FilterKind.SystemFolderSecondary, loggedInUser);
                    default: throw new InvalidOperationException("Unhandled FilterTarget");
                }
            }

            if (filterNode.Purpose == (int)FilterNodePurpose.Pending)
            {
                return getTree(FilterKind.PurposeNode, loggedInUser);
            }

            if (IsSharedFilter(filter))
            {
                if (filter.IsFolder)
                {
                    if (filter.Definition == null)
                    {
                        return getTree(FilterKind.EmptyFolder, loggedInUser);
                    }
                    else
                    {
                        return getTree(FilterKind.SearchFolder, loggedInUser);
                    }
                }
                else if (filter.IsSavedSearch)
                {
                    return getTree(FilterKind.SavedSearch, loggedInUser);
                }
                else
                {
                    return getTree(FilterKind.Filter, loggedInUser);
                }
            }

            if (UsesSharedSequences(filter))
            {
                if (filter.IsFolder)
                {
                    if (filter.Definition == null)
                    {
                        return getTree(FilterKind.SharedEmptyFolder, loggedInUser);
                    }
                    else
                    {
                        return getTree(FilterKind.SharedSearchFolder, loggedInUser);
                    }
                }
                else if (filter.IsSavedSearch)
                {
                    return getTree(FilterKind.SharedSavedSearch, loggedInUser);
                }
                else
                {
                    return getTree(FilterKind.SharedFilter, loggedInUser);
                }
            }

            if (filter.IsFolder)
            {
                if (filter.Definition == null)
                {
                    return getTree(FilterKind.LayoutEmptyFolder, loggedInUser);
                }
                else
                {
                    return getTree(FilterKind.LayoutSearchFolder, loggedInUser);
                }
            }
            else if (filter.IsSavedSearch)
            {
                return getTree(FilterKind.LayoutSavedSearch, loggedInUser);
            }

            return getTree(FilterKind.LayoutFilter, loggedInUser);
        }

        /// <summary>
        /// Indicates if the filter is used by more than one sequence
        /// </summary>
        public static bool IsSharedFilter(FilterEntity filter)
        {
            return GetUsedBySequences(filter).Count > 1;
        }

        /// <summary>
        /// Indicates if the nodes of the filter share their sequences
        /// </summary>
        public static bool UsesSharedSequences(FilterEntity filter)
        {
            List<FilterNodeEntity> nodes = GetUsingNodes(filter);

            // We don't currently have a way to directly tell the number of FilterSequences that
            // actually PointTo() the given filter.  Instead we'll walk all the of nodes associated
            // with the given Filter and check the FilterSequenceIDs of each.
            List<long> sequenceIDs = new List<long>();
            foreach (FilterNodeEntity node in nodes)
            {
                if (!sequenceIDs.Contains(node.FilterSequenceID))
                {
                    sequenceIDs.Add(node.FilterSequenceID);
                }
            }

            return nodes.Count > sequenceIDs.Count;
        }

        /// <summary>
        /// Gets the list of nodes associated with the given filter
        /// </summary>
        public static List<FilterNodeEntity> GetUsingNodes(FilterEntity filter)
        {
            List<FilterNodeEntity> nodes = new List<FilterNodeEntity>();

            foreach (FilterSequenceEntity sequence in GetUsedBySequences(filter))
            {
                nodes.AddRange(sequence.NodesUsingSequence);
            }

            return nodes;
        }

        /// <summary>
        /// Gets the list of sequences that use the given filter.
        /// </summary>
        public static List<FilterSequenceEntity> GetUsedBySequences(FilterEntity filter)
        {
            return new List<FilterSequenceEntity>(filter.UsedBySequences);
        }

        /// <summary>
        /// Gets the filter nodes
        /// </summary>
        public static List<FilterNodeEntity> GetNodesUsingSequence(FilterSequenceEntity sequence)
        {
            return new List<FilterNodeEntity>(sequence.NodesUsingSequence);
        }

        /// <summary>
        /// Gets the flattened list of all nodes under the given node, including itself.
        /// </summary>
        public static List<FilterNodeEntity> GetNodeTree(FilterNodeEntity node)
        {
            List<FilterNodeEntity> nodes = new List<FilterNodeEntity>();

            nodes.Add(node);
            foreach (FilterNodeEntity child in node.ChildNodes)
            {
                nodes.AddRange(GetNodeTree(child));
            }

            return nodes;
        }

        /// <summary>
        /// Gets the entity type represented by the given FilterTarget
        /// </summary>
        public static EntityType GetTargetEntityType(FilterTarget target)
        {
            switch (target)
            {
                case FilterTarget.Orders:
                    return EntityType.OrderEntity;
                case FilterTarget.Customers:
                    return EntityType.CustomerEntity;
                case FilterTarget.Shipments:
                    return EntityType.ShipmentEntity;
                case FilterTarget.Items:
                    return EntityType.OrderItemEntity;
                default:
                    throw new InvalidOperationException("Could not map the selected FilterTarget to an EntityType");
            }
        }

        /// <summary>
        /// Retrieves the filter node content id that corresponds to the given filter node id
        /// </summary>
        public static long? FetchSingleNodeContentId(long filterNodeId)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress, TransactionScopeAsyncFlowOption.Enabled))
            {
                // Get the FilterNodeContentID corresponding to the filter node ID
                ResultsetFields fields = new ResultsetFields(1);
                fields.DefineField(FilterNodeFields.FilterNodeContentID, 0, "FilterNodeContentID", "");
                RelationPredicateBucket bucket = new RelationPredicateBucket(FilterNodeFields.FilterNodeID == filterNodeId);

                DataTable table = new DataTable();

                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchTypedList(fields, table, bucket, 1, true);
                }

                if (table.Rows.Count == 1)
                {
                    return (long)table.Rows[0][0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Checks whether the filter node contains an object.
        /// </summary>
        private static bool CheckObjectInFilterNodeContent(long filterNodeContentId, long objectId)
        {
            List<long> objectIds = new List<long>();

            using (ElapsedTimeLogger logEntry = new ElapsedTimeLogger(log, $"Checking object in filter node with content ID {filterNodeContentId} and object ID {objectId}"))
            {
                using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
                {
                    using (DbCommand cmd = DbCommandHelper.CreateCommand(con))
                    {
                        cmd.CommandText = "spCheckObjectInFilterNodeContent";
                        cmd.CommandType = CommandType.StoredProcedure;

                        DbCommandExtensions.AddParameterWithValue(cmd, "FilterNodeContentID", filterNodeContentId);
                        DbCommandExtensions.AddParameterWithValue(cmd, "ObjectID", objectId);

                        using (DbDataReader reader = DbCommandHelper.ExecuteReaderCommand(cmd))
                        {
                            while (reader.Read())
                            {
                                objectIds.Add(reader.GetInt64(0));
                            }
                        }
                    }
                }
            }

            return objectIds.Contains(objectId);
        }

        /// <summary>
        /// Checks whether the filter node contains an object.
        /// </summary>
        public static bool IsFilterAccessible(long objectId, long filterNodeId)
        {
            if (FilterIdGenerator.IsBuiltin(filterNodeId))
            {
                return true;
            }

            if (EntityCollectionHelper.GetEntityTypeCode(filterNodeId) != 7)
            {
                throw new InvalidOperationException($"ID {filterNodeId} is not a filter node");
            }

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress, TransactionScopeAsyncFlowOption.Enabled))
            {
                long? filterNodeContentId = FetchSingleNodeContentId(filterNodeId);
                return filterNodeContentId != null && CheckObjectInFilterNodeContent(filterNodeContentId.Value, objectId);
            }
        }

        /// <summary>
        /// Creates a search filter of orders whose ship address status matches any of the given statuses
        /// </summary>
        /// <param name="validationStatusType">Possible match statuses</param>
        /// <returns>A search filter with our order status condition</returns>
        public static FilterContent CreateAddressValidationFilter(IEnumerable<AddressCheckState> validationStatusType)
        {
            FilterContent filterContent = new FilterContent(FilterTarget.Orders);

            filterContent.GetDefinition().FirstGroup.JoinType = GroupJoinType.Any;

            AddressValidationStatusCondition addressValidationStatusCondition = new OrderAddressValidationStatusCondition()
            {
                Operator = Content.Conditions.EqualityOperator.Equals,
                StatusTypes = validationStatusType.ToList(),
                AddressOperator = BillShipAddressOperator.Ship
            };

            filterContent.GetDefinition().FirstGroup.Conditions.Add(addressValidationStatusCondition);

            return filterContent;
        }

        /// <summary>
        /// Creates a filter entity
        /// </summary>
        /// <param name="name">Name to save</param>
        /// <param name="filterContent">Filter content to set</param>
        /// <returns>A new filter entity</returns>
        /// <exception cref="System.ArgumentNullException">Filter content must not be null</exception>
        public static FilterEntity CreateFilterEntity(string name, FilterContent filterContent)
        {
            if (filterContent == null)
            {
                throw new ArgumentNullException("Filter content is required.");
            }

            FilterEntity filter = new FilterEntity()
            {
                Name = name,
                FilterTarget = (int)filterContent.GetTarget(),
                IsFolder = false,
                Definition = filterContent.GetXml(),
                State = (byte)FilterState.Enabled
            };

            return filter;
        }

        /// <summary>
        /// Creates a folder entity, used for saved searches.
        /// </summary>
        /// <param name="name">Name to save</param>
        /// <param name="filterTarget">Filter target to set</param>
        /// <returns>A new filter entity</returns>
        public static FilterEntity CreateFolderEntity(string name, FilterTarget filterTarget)
        {
            FilterEntity filter = new FilterEntity()
            {
                Name = name,
                FilterTarget = (int) filterTarget,
                IsFolder = true,
                Definition = null,
                State = (byte) FilterState.Enabled
            };

            return filter;
        }

        /// <summary>
        /// The kinds of nodes shown in the filter tree
        /// </summary>
        private enum FilterKind
        {
            MyFilters,
            SystemFolderPrimary,
            SystemFolderSecondary,
            PurposeNode,
            EmptyFolder,
            SearchFolder,
            Filter,
            SavedSearch,
            SharedEmptyFolder,
            SharedSearchFolder,
            SharedFilter,
            SharedSavedSearch,
            LayoutEmptyFolder,
            LayoutSearchFolder,
            LayoutSavedSearch,
            LayoutFilter
        }
    }
}
