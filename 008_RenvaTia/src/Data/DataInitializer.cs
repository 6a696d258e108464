using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data
{
    /// <summary>
    /// The program-wide configuration: the one Configuration row of the database
    /// </summary>
    public static partial class DataInitializer
    {
        /// <summary>
        /// The configuration as it stands in the database now, editable (a new row if the database holds none)
        /// </summary>
        public static ConfigurationEntity GetSettings()
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                return FetchSettings(() => adapter);
            }
        }
    }
}
