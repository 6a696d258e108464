using Autofac;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Api;
using RenvaTia.Api.Configuration;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// Command line option to start the RenvaTia API
    /// </summary>
    public class ApiStartCommand : InteractionBase
    {
        readonly ILog log = LogManager.GetLogger(typeof(ApiStartCommand));

        /// <summary>
        /// Command line option indicating that the api should start
        /// </summary>
        public override string CommandName => "apistart";

        /// <summary>
        /// Method to call when the option appears on the command line
        /// </summary>
        public override Task ExecuteAsync(List<string> options)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ApiSettings apiSettings = scope.Resolve<ApiSettingsProvider>().Load();
                // Override Port/UseHttps if provided
                if (options.Count == 2)
                {
                    if (long.TryParse(options[0], out long port))
                    {
                        apiSettings.Port = port;
                    }
                    if (bool.TryParse(options[1], out bool useHttps))
                    {
                        apiSettings.UseHttps = useHttps;
                    }
                }

                bool started;
                try
                {
                    // resolve the api host and start it with the settings.
                    started = scope.Resolve<ApiHost>().Start(apiSettings);
                }
                catch (Exception ex)
                {
                    log.Error(EnumDescriptions.GetDescription(ErrorMessage.ApiStartError), ex);
                    started = false;
                }

                if (!started)
                {
                    string https = (apiSettings.UseHttps) ? "s" : string.Empty;
                    string error = $"{EnumDescriptions.GetDescription(ErrorMessage.ApiStartErrorGeneric)} http{https}://localhost => port {apiSettings.Port}";
                    log.Error(error);

                    Environment.ExitCode = -1;
                }

                return Task.CompletedTask;
            }
        }
    }
}
