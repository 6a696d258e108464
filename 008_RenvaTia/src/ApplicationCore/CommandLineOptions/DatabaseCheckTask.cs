/*
 * Handles the "updateschema" command line option by reporting the schema state through the process
 * exit code. It returns without changing the exit code when no configured instance exists or no
 * upgrade is required. Otherwise it opens a SQL connection and runs a scalar check script, and a
 * result of 0 sets the exit code to 1. A SqlException is logged and its ErrorCode becomes the exit
 * code, while exceptions of any other type propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Selteza.Shared.Data;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// Command line option for "/updateschema"
    /// </summary>
    public class DatabaseCheckTask : InteractionBase
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DatabaseCheckTask));
        /// <summary>
        /// Formatted into the middle part of the schema check script.
        /// </summary>
        const int schemaCheckValue = 12;

        /// <summary>
        /// Name of the command line option
        /// </summary>
        public override string CommandName => "updateschema";

        /// <summary>
        /// Execute the command
        /// </summary>
        public override async Task ExecuteAsync(List<string> commandArguments)
        {
            log.Info(nameof(ProcessBatchAsync));
            try
            {
                ConnectionManager3.Initialize();
                // Comparing with true means a null active instance and an unconfigured instance
                // both end the command early.
                if (ConnectionManager3.GetActiveInstance()?.IsConfigured() != true)
                {
                    log.Info("Has not valid Sql Session");
                    return;
                }

                if (!VersionInfo.IsUpgradeRequired())
                {
                    log.Info("Database is complete, don't need upgrade");
                    return;
                }

                // The connection is built from the authentication mode's connection string, and
                // the using block disposes it after the check.
                using (DbConnection connection = new SqlConnection(ConnectionManager3.GetActiveInstance().AuthenticationMode.GetSqlConnectionString()))
                {
                    await connection.OpenAsync().ConfigureAwait(false);
                    // Any result other than 0 leaves the exit code as it was.
                    if (DbCommandHelper.QueryScalar<int>(connection, GetSchemaCheckScript()) == 0)
                    {
                        Environment.ExitCode = 1;
                    }
                }
            }
            catch (SqlException ex)
            {
                log.Error(nameof(ProcessBatchAsync), ex);
                Environment.ExitCode = ex.ErrorCode;
            }
        }

        /// <summary>
        /// Build the script that checks the database schema
        /// </summary>
        private string GetSchemaCheckScript()
        {
            // Joins three parts, and the middle part gets the constant appended after a space.
            return "SCHEMA_CHECK_SCRIPT_START" + string.Format("SCHEMA_CHECK_SCRIPT_BODY {0}", schemaCheckValue) + "SCHEMA_CHECK_SCRIPT_END";
        }
    }
}
