using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;

namespace RenvaTia.Filters.Grid
{
    /// <summary>
    /// The grid settings of filter nodes, one entry per node and user kept while the user is logged on, so that an
    /// entry being edited is the one saved or reverted
    /// </summary>
    public static class FilterGridFactory
    {
        static readonly Dictionary<Tuple<long, string>, FilterGridEntry> entries = new Dictionary<Tuple<long, string>, FilterGridEntry>();

        /// <summary>
        /// Forget the entries of the user logged on before (called after each logon)
        /// </summary>
        public static void Initialize()
        {
            lock (entries)
            {
                entries.Clear();
            }
        }

        /// <summary>
        /// The logged-on user's grid settings of the node
        /// </summary>
        public static FilterGridEntry GetEditingContext(FilterNodeEntity node) => GetEntry(node, UserSession2.GetUser().UserID.ToString());

        /// <summary>
        /// The node's grid settings shared by all users
        /// </summary>
        public static FilterGridEntry GetSharedCustomContext(FilterNodeEntity node) => GetEntry(node, null);

        /// <summary>
        /// The entry of the node and user, read the first time it is asked for
        /// </summary>
        static FilterGridEntry GetEntry(FilterNodeEntity node, string userID)
        {
            Tuple<long, string> key = Tuple.Create(node.FilterNodeID, userID);

            lock (entries)
            {
                if (!entries.TryGetValue(key, out FilterGridEntry entry))
                {
                    entry = new FilterGridEntry(node, userID);
                    entries[key] = entry;
                }

                return entry;
            }
        }
    }
}
