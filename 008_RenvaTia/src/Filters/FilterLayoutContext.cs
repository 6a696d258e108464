using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Users;

namespace RenvaTia.Filters
{
    /// <summary>
    /// The filter layouts as the logged in user sees them: the shared layout of each filter target and the user's own, read from the database
    /// </summary>
    public class FilterLayoutContext
    {
        static readonly FilterLayoutContext current = new FilterLayoutContext();

        /// <summary>
        /// The context of the logged in user
        /// </summary>
        public static FilterLayoutContext Current => current;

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
        /// The layout of the given target that the logged in user sees: the user's own, else the shared one; its root node with its sequence and filter
        /// </summary>
        public FilterLayoutEntity FindTopLevelLayout(FilterTarget target)
        {
            long? userID = UserSession2.GetLoggedInUser()?.UserID;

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
        /// Whether the node of the given ID is in the logged in user's own layout
        /// </summary>
        public bool IsUserFilter(long filterNodeID)
        {
            FilterNodeEntity node = GetNode(filterNodeID);
            FilterLayoutEntity layout = node == null ? null : FindLayout(node);

            return layout != null && layout.UserID != null && layout.UserID == UserSession2.GetLoggedInUser()?.UserID;
        }
    }
}
