using Selteza.Shared.Data;
using Selteza.Shared.Threading;
using log4net;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Services.Installers;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// Command line option to uninstall the RenvaTia services and remove local data.
    /// </summary>
    public class ResetCommand : InteractionBase
    {
        /// <summary>
        /// Command line option indicating that renvatia should uninstall itself
        /// </summary>
        public override string CommandName => "woui";

        /// <summary>
        /// Method to call when the option appears on the command line
        /// </summary>
        public override Task ExecuteAsync(List<string> options)
        {
            // Close all log appenders.  This allows us to delete any log files in the RenvaTia folder.
            LogManager.Shutdown();

            // Uninstall the services.
            InstallerCommand serviceInstaller = new InstallerCommand();
            serviceInstaller.ExecuteAsync(new List<string>() { "/u" });

            // Give it a second
            Thread.Sleep(TimeSpan.FromSeconds(1));

            // Delete local database
            ConnectionManager3.Initialize();
            if (ConnectionManager3.HasActiveInstance() && ConnectionManager3.GetActiveInstance().IsConfigured() && ConnectionManager3.GetActiveInstance().AuthenticationMode.IsLocalDb)
            {
                try
                {
                    using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
                    {
                        DatabaseHelper.ExecuteNamedScript(con, con.Database);
                    }
                }
                catch (SqlException)
                {
                    // meh, whatever
                }
            }

            // Recursively delete all files in the AppData folder.
            foreach (string file in Directory.EnumerateFiles(AppDataPaths.GetCommonDataRoot(), "*", SearchOption.AllDirectories))
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception)
                {
                    // Could be a log file and there is no way to make sure everything is closed.
                }
            }

            // Delete all folders in the AppData folder, and the folder itself.
            foreach (string directory in Directory.EnumerateDirectories(AppDataPaths.GetCommonDataRoot(), "*", SearchOption.AllDirectories).Union(new[] { AppDataPaths.GetCommonDataRoot() }))
            {
                try
                {
                    Directory.Delete(directory, true);
                }
                catch (Exception)
                {
                    // Something may still be holding on to the folder.
                }
            }

            return Task.CompletedTask;
        }
    }
}
