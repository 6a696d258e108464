/*
 * Runs a filter rebuild from the command line: it verifies the connection, initializes caching,
 * the user session and user state, then pushes a filter layout scope, brings filters up to date,
 * recalculates counts and runs two stored procedures. The scope is popped in a finally block. Only
 * SqlException is caught, logged and turned into the process exit code.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Selteza.Shared.Data;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Filters;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// Command line option for refreshing filters
    /// </summary>
    public class DatabaseResetCommand : InteractionBase
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DatabaseResetCommand));

        /// <summary>
        /// Help text for the option
        /// </summary>
        public string Label => "Rebuild all filter counts by brute force.";

        /// <summary>
        /// Run Task
        /// </summary>
        public Task RunResetAsync(List<string> unusedParameters)
        {
            // Any other exception escapes, and because the method is not async it is thrown
            // directly rather than through the returned Task.
            try
            {
                log.Info("RefreshFiltersOption Started");

                try
                {
                    ConnectionManager3.VerifyLockedOrExit();
                    OrderLoader.InitializeCaching();
                    UserSession2.InitializeForCurrentSession();
                    UserState.Initialize();
                    UserSession2.RefreshUser(AppPaths.GetCurrentUser());

                    // Paired with PopScope in the finally block, so the scope is popped even if
                    // recalculation or a stored procedure throws.
                    FilterLayoutContext.PushScope();

                    // Initialize the current layout
                    FilterLayoutContext.Initialize();
                    // The user context comes from the data connection's user name, not from the
                    // AppPaths user passed to RefreshUser above.
                    FilterLayoutContext.Current.SetUserContext(DataConnection2.GetUserName());

                    // Ensure each filter is up-to-date
                    FilterCache.EnsureFiltersUpToDate();

                    // Regenerate all counts
                    FilterCache.RecalculateCounts();

                    // Both procedures share one connection and no transaction is opened here.
                    using (DbConnection con = ConnectionManager3.GetCurrent().OpenConnection())
                    {
                        SqlLogWriter.ExecuteStoredProcedure("FilterNode_Save", con);
                        SqlLogWriter.ExecuteStoredProcedure("FilterNodeContent_Save", con);
                    }
                }
                finally
                {
                    FilterLayoutContext.PopScope();
                }

                log.Info("RefreshFiltersOption Finished");
            }
            catch (SqlException ex)
            {
                log.Error("RefreshFiltersOption Failed", ex);
                // ErrorCode is the exception's HRESULT, not the SQL Server error Number.
                Environment.ExitCode = ex.ErrorCode;
            }

            // All work has already run synchronously; a completed task satisfies the
            // task-returning signature.
            return Task.CompletedTask;
        }
    }
}
