using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Search;
using RenvaTia.Users;

namespace RenvaTia.Filters
{
    /// <summary>
    /// The filter layouts as a user (the logged in one, unless a scope pushed another) sees them: the shared layout of each filter target and the user's own, read from the database
    /// </summary>
    public partial class FilterLayoutContext
    {
        readonly UserEntity user;
        bool active;

        /// <summary>
        /// A context for the layouts of the given user (null: the shared layouts only)
        /// </summary>
        FilterLayoutContext(UserEntity user)
        {
            this.user = user;
        }

        /// <summary>
        /// Make this the context in use
        /// </summary>
        void Activate() => active = true;

        /// <summary>
        /// This context is no longer in use
        /// </summary>
        void Deactivate() => active = false;

        /// <summary>
        /// The filter node of the given ID with its sequence and filter; null if there is none
        /// </summary>
        public FilterNodeEntity GetNode(long filterNodeID)
        {
            FilterNodeEntity node = new FilterNodeEntity(filterNodeID);

            PrefetchPath2 prefetchPath = new PrefetchPath2(EntityType.FilterNodeEntity);
            prefetchPath.Add(FilterNodeEntity.PrefetchPathFilterSequence).SubPath.Add(FilterSequenceEntity.PrefetchPathFilter);

            using (DataConnection2 adapter = new DataConnection2())
            {
                return adapter.FetchEntity(node, prefetchPath) ? node : null;
            }
        }

        /// <summary>
        /// The layout whose tree holds the given node; null if the node is in none
        /// </summary>
        public FilterLayoutEntity FindLayout(FilterNodeEntity filterNode)
        {
            long rootID = filterNode.FilterNodeID;
            long? parentID = filterNode.ParentFilterNodeID;

            using (DataConnection2 adapter = new DataConnection2())
            {
                while (parentID != null)
                {
                    FilterNodeEntity parent = new FilterNodeEntity(parentID.Value);
                    if (!adapter.FetchEntity(parent))
                    {
                        break;
                    }

                    rootID = parent.FilterNodeID;
                    parentID = parent.ParentFilterNodeID;
                }

                EntityCollection<FilterLayoutEntity> layouts = new EntityCollection<FilterLayoutEntity>();
                adapter.FetchEntityCollection(layouts, new RelationPredicateBucket(FilterLayoutFields.FilterNodeID == rootID));
                return layouts.FirstOrDefault();
            }
        }

        /// <summary>
        /// The layout of the given target that the context's user sees: the user's own, else the shared one; its root node with its sequence and filter
        /// </summary>
        public FilterLayoutEntity FindTopLevelLayout(FilterTarget target)
        {
            long? userID = user?.UserID;

            EntityCollection<FilterLayoutEntity> layouts = new EntityCollection<FilterLayoutEntity>();
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(layouts, new RelationPredicateBucket(FilterLayoutFields.FilterTarget == (int) target));
            }

            FilterLayoutEntity found = layouts.FirstOrDefault(layout => userID != null && layout.UserID == userID) ?? layouts.FirstOrDefault(layout => layout.UserID == null);
            if (found != null)
            {
                found.FilterNode = GetNode(found.FilterNodeID);
            }

            return found;
        }

        /// <summary>
        /// The search node of the given target (FilterSearchManager's), in a layout of its own as FindTopLevelLayout gives the top level one
        /// </summary>
        public FilterLayoutEntity GetSearchNode(FilterTarget target)
        {
            FilterLayoutEntity layout = new FilterLayoutEntity();
            layout.FilterTarget = (int) target;
            layout.FilterNode = FilterSearchManager.GetNode(target);

            return layout;
        }

        /// <summary>
        /// Whether the node of the given ID is in the context's user's own layout
        /// </summary>
        public bool IsUserFilter(long filterNodeID)
        {
            FilterNodeEntity node = GetNode(filterNodeID);
            FilterLayoutEntity layout = node == null ? null : FindLayout(node);

            return layout != null && layout.UserID != null && layout.UserID == user?.UserID;
        }

        /// <summary>
        /// Save the filter (its name and definition) through the caller's adapter
        /// </summary>
        public void SaveFilter(FilterEntity filter, DataConnection2 adapter) => adapter.SaveAndRefetch(filter);

        /// <summary>
        /// Save the new filter as a child of the parent node's filter at the given position (later children move down one),
        /// with a node under each node that shows the parent's filter; the new nodes, the one under the given parent node first
        /// </summary>
        public List<FilterNodeEntity> AppendTemplates(FilterEntity filter, FilterNodeEntity parentNode, int position)
        {
            long parentFilterID = parentNode.FilterSequence.FilterID;
            List<FilterNodeEntity> created = new List<FilterNodeEntity>();

            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                EntityCollection<FilterSequenceEntity> laterSiblings = new EntityCollection<FilterSequenceEntity>();
                adapter.FetchEntityCollection(laterSiblings, new RelationPredicateBucket(FilterSequenceFields.ParentFilterID == parentFilterID & FilterSequenceFields.Position >= position));
                foreach (FilterSequenceEntity sibling in laterSiblings)
                {
                    sibling.Position = sibling.Position + 1;
                    adapter.SaveEntity(sibling);
                }

                adapter.SaveAndRefetch(filter);

                FilterSequenceEntity sequence = new FilterSequenceEntity();
                sequence.ParentFilterID = parentFilterID;
                sequence.Filter = filter;
                sequence.Position = position;
                adapter.SaveAndRefetch(sequence);

                EntityCollection<FilterSequenceEntity> parentSequences = new EntityCollection<FilterSequenceEntity>();
                adapter.FetchEntityCollection(parentSequences, new RelationPredicateBucket(FilterSequenceFields.FilterID == parentFilterID));

                List<long> parentNodeIDs = new List<long> { parentNode.FilterNodeID };
                foreach (FilterSequenceEntity parentSequence in parentSequences)
                {
                    EntityCollection<FilterNodeEntity> nodes = new EntityCollection<FilterNodeEntity>();
                    adapter.FetchEntityCollection(nodes, new RelationPredicateBucket(FilterNodeFields.FilterSequenceID == parentSequence.FilterSequenceID));
                    parentNodeIDs.AddRange(nodes.Select(node => node.FilterNodeID).Where(id => !parentNodeIDs.Contains(id)));
                }

                foreach (long parentNodeID in parentNodeIDs)
                {
                    FilterNodeContentEntity content = new FilterNodeContentEntity();
                    content.Count = 0;
                    content.CountVersion = 0;
                    content.Cost = 0;
                    content.Status = (short) FilterNodeStatus.Loading;
                    content.InitialCalculation = "";
                    content.UpdateCalculation = "";
                    content.EntityExistsQuery = "";
                    content.ColumnMask = new byte[0];
                    content.JoinMask = 0;
                    adapter.SaveAndRefetch(content);

                    FilterNodeEntity node = new FilterNodeEntity();
                    node.ParentFilterNodeID = parentNodeID;
                    node.FilterSequence = sequence;
                    node.FilterNodeContent = content;
                    node.Created = DateTime.UtcNow;
                    node.Purpose = (int) FilterNodePurpose.Normal;
                    adapter.SaveAndRefetch(node);

                    created.Add(node);
                }

                adapter.Commit();
            }

            return created;
        }
    }
}
