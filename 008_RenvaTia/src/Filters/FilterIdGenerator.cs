namespace RenvaTia.Filters
{
    /// <summary>
    /// IDs of the built-in filter rows the program inserts itself (DatabaseSeeder, FilterSearchManager).
    /// They are negative, so they never meet an ID the database hands out.
    /// </summary>
    public static class FilterIdGenerator
    {
        /// <summary>
        /// ID of the root filter of the target ("any order/customer"); its sequence, content, node and default layout share it
        /// </summary>
        public static long GetFilterNodeID(FilterTarget target) => -1000 - (long) target;

        /// <summary>
        /// ID of the built-in root node of the target
        /// </summary>
        public static long GetBuiltInNodeId(FilterTarget target) => GetFilterNodeID(target);

        /// <summary>
        /// ID of the default filter layout of the target (the seeder gives it the root's ID)
        /// </summary>
        public static long GetDefaultLayoutID(FilterTarget target) => GetFilterNodeID(target);

        /// <summary>
        /// ID of the unshared search filter of the target
        /// </summary>
        public static long GetSearchFilterNodeID(FilterTarget target) => -2000 - (long) target;

        /// <summary>
        /// Whether the ID is the built-in root node of a target
        /// </summary>
        public static bool IsBuiltInNodeId(long id) => id <= -1000 && id > -2000;

        /// <summary>
        /// Whether the ID is the unshared search filter of a target (the quick search's filter)
        /// </summary>
        public static bool IsQuickFilter(long id) => id <= -2000 && id > -3000;

        /// <summary>
        /// Whether the ID is one of the built-in rows (a root or a search filter)
        /// </summary>
        public static bool IsBuiltin(long id) => id < 0;
    }
}
