using System;
using System.Data.Common;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Data;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.Data;
using RenvaTia.Data.Connection;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Gets the distabase ID (used for license activation) from the SQL Server
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self, SingleInstance = true, Service = typeof(DatabaseIdentity))]
    public class LicenseInfo : DatabaseIdentity, ApplicationComponent
    {
        Guid databaseID = Guid.Empty;

        /// <summary>
        /// No behaviors
        /// </summary>
        public LicenseInfo()
        { }

        /// <summary>
        /// Gets the identifier for the database.
        /// </summary>
        public Guid GetDatabaseId()
        {
            if (databaseID == Guid.Empty)
            {
                databaseID = ReadDatabaseIdentifier();
            }

            return databaseID;
        }

        /// <summary>
        /// Read the database identifier from the SQL session
        /// </summary>
        private static Guid ReadDatabaseIdentifier()
        {
            try
            {
                using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
                {
                    return DbCommandHelper.QueryScalar<Guid>(con, "select cast(DatabaseID() as uniqueidentifier)");
                }
            }
            catch (Exception ex)
            {
                throw new DatabaseIdentifierException(ex);
            }
        }

        /// <summary>
        /// Clear the database identifier
        /// </summary>
        public void ResetDatabaseId() => databaseID = Guid.Empty;

        /// <summary>
        /// Clear the database identifier when the execution mode changes
        /// </summary>
        public void HandleMode(ExecutionModeEvent executionModeEvent) => ResetDatabaseId();
    }

    /// <summary>
    /// Exception thrown when the database ID cannot be determined
    /// </summary>
    public class DatabaseIdentifierException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseIdentifierException()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseIdentifierException(Exception exception) : 
            base(exception.Message, exception)
        { }
    }
}
