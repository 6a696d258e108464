/*
 * Runs a permission upgrade from the command line: after verifying the connection, it opens a
 * connection and a transaction and runs two SchemaMigrator permission steps inside that
 * transaction. It commits only after both steps return. A SqlException leaves the transaction
 * uncommitted, so disposing it rolls the work back. The error is logged and its ErrorCode becomes
 * the process exit code.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading.Tasks;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// Command line option that updates user permissions in the database
    /// </summary>
    public class DatabaseUpgradeCommand : InteractionBase
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DatabaseUpgradeCommand));

        /// <summary>
        /// Help text for the option
        /// </summary>
        public string Label => "Assign the full set of permissions to all users that currently have limited permissions";

        /// <summary>
        /// Run Task
        /// </summary>
        public Task RunUpgradeAsync(List<string> unusedParameters)
        {
            try
            {
                log.Info("AddUserOption Started");

                ConnectionManager3.VerifyLockedOrExit();

                using (DbConnection con = ConnectionManager3.GetCurrent().OpenConnection())
                using (DbTransaction transaction = con.BeginTransaction())
                {
                    // Both steps get the same connection and transaction, so their changes commit
                    // or roll back together.
                    SchemaMigrator.AssignUsersLackingPermissions(con, transaction);

                    SchemaMigrator.AssignLineItemPermissions(con, transaction);
                    // Reached only when both steps returned without throwing.
                    transaction.Commit();

                    log.Info("AddUserOption Finished");
                }
            }
            catch (SqlException ex)
            {
                log.Error("AddUserOption Failed", ex);
                // ErrorCode is the HRESULT, not the SQL error Number.
                Environment.ExitCode = ex.ErrorCode;
            }

            return Task.CompletedTask;
        }
    }
}
