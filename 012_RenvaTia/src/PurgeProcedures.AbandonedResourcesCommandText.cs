    public partial class PurgeProcedures
    {
        /// <summary>
        /// SQL to delete all ResourceData not used by a resource.
        /// </summary>
        private static string PurgeAbandonedResourcesCommandText
        {
            get
            {
                int key = 16;
                return global::a.b("", key);
            }
        }
    }
