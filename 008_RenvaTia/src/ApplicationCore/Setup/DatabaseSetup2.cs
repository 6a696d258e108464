using System.Data.Common;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Utility;
using RenvaTia.SqlServer.Common.Data;

namespace RenvaTia.ApplicationCore.Setup
{
    /// <summary>
    /// Class for determining state of the database installer
    /// </summary>
    public class DatabaseSetup2 : DatabaseLock
    {
        // The mutex we use for locking across schema updates
        private static string sqlSchemaUpdateMutex;

        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseSetup2() : base(sqlSchemaUpdateMutex)
        {
        }

        /// <summary>
        /// Get whether any of the machines in the connection table are reporting upgrading in progress.  Will return
        /// false if only the current machine is upgrading, or no machines are.
        /// </summary>
        public static bool ValidateDatabase()
        {
            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                return SqlAppLockManager.AreAnyMachinesUpgradingSchema(con, sqlSchemaUpdateMutex);
            }
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static DatabaseSetup2()
        {
            sqlSchemaUpdateMutex = "253219b4-0763-49a9-abec-b97f6cb5d999-7290983a-cd07-4212-9f0c-48bacbed8bd2-194a9a8a-c047-4b57-93be-97b068cb0e28";
        }
    }
}
