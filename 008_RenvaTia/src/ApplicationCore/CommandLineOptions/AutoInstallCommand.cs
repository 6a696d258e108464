using log4net;
using System;
using System.Collections.Generic;
using RenvaTia.AutoInstall;
using System.Threading.Tasks;
using RenvaTia.ApplicationCore.Interaction;
using Selteza.Shared.Threading;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// Command line option to perform the work order install.
    /// </summary>
    public class AutoInstallCommand : InteractionBase
    {
        static readonly ILog log = LogManager.GetLogger(typeof(AutoInstallCommand));

        /// <summary>
        /// Command line option indicating that the work order install should be performed
        /// </summary>
        public override string CommandName => "woi";

        /// <summary>
        /// Method to call when the option appears on the command line
        /// </summary>
        public override async Task ExecuteAsync(List<string> options)
        {
            await new AutoInstaller().InstallAsync(options).ConfigureAwait(false);
        }
    }
}
