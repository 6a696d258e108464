using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Data;
using log4net;
using RenvaTia.AddressValidation;
using RenvaTia.ApplicationCore.Crashes;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.ApplicationCore.Services.Hosting;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Filters;
using RenvaTia.Filters.Management;

namespace RenvaTia.ApplicationCore.ExecutionMode
{
    /// <summary>
    /// The RenvaTia service execution mode
    /// </summary>
    public class ServiceExecutionMode : ExecutionModeEvent
    {
        private readonly Lazy<IHostController> service;
        private DateTime lastExceptionTime = DateTime.MinValue;
        private int exceptionCount = 0;
        private bool isStopRequested;

        private static readonly ILog log = LogManager.GetLogger(typeof(ServiceExecutionMode));

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceExecutionMode(string serviceName, IList<string> serviceArguments)
        {
            if (serviceName == null)
            {
                throw new ArgumentNullException(nameof(serviceName));
            }

            // Defer instantiating the service until the ServiceBase starts in the threadpool.  If the ServiceBase is instantiated AND started on the main
            // thread, Windows will kill the process should the ServiceBase be unable to Start for some reason.
            service = new Lazy<IHostController>(() => ServiceHostFactory.CreateHost(CreateServiceFromName(serviceName)));

            // Read the command line arguments
            serviceArguments = serviceArguments ?? new string[0];

            NDesk.Options.OptionSet optionSet = new NDesk.Options.OptionSet()
                .Add("exceptions=", exceptions => int.TryParse(exceptions, out exceptionCount))
                .Add("p|q|quiet", nohup => isStopRequested = true)
                .Add("h|help|info", i => throw new CommandLineCommandArgumentException("Invalid argument", i, "Usage"));

            optionSet.Parse(serviceArguments);

            lastExceptionTime = DateTime.MinValue;
        }

        /// <summary>
        /// Number of restarts, reset once the service has been up for a while
        /// </summary>
        public int GetRestartCount()
        {
            if (GetUptime().TotalMinutes >= 5)
            {
                exceptionCount = 0;
            }

            return exceptionCount;
        }

        /// <summary>
        /// Friendly name of the mode
        /// </summary>
        public override string Name => "Service";

        /// <summary>
        /// This mode is not a UI
        /// </summary>
        public override bool HasUserInterface() => false;

        /// <summary>
        /// Whether the mode is long running
        /// </summary>
        public override bool IsLongRunning() => false;

        /// <summary>
        /// How long the service has been running
        /// </summary>
        public TimeSpan GetUptime()
        {
            if (lastExceptionTime != DateTime.MinValue)
            {
                return DateTime.UtcNow.Subtract(lastExceptionTime);
            }

            return new TimeSpan(0, 0, 0);
        }

        /// <summary>
        /// Start processing
        /// </summary>
        public override Task ExecuteAsync()
        {
            log.Info("Starting execution");

            if (isStopRequested)
            {
                base.Initialize();
                service.Value.StopHost();
            }
            else
            {
                Initialize();
                lastExceptionTime = DateTime.UtcNow;
                service.Value.StartHost();
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Logic to perform before the main execution
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            ImageStore.Refresh();
            AppDataPaths.ScheduleCleanup();

            // Initialize logging
            LoggingManager.Initialize();

            // Setup all the timers for the service.
            InteractionState.RegisterTimer(nameof(FilterCache.CalculateStaleCounts), FilterCache.CalculateStaleCounts, "Calculating filter counts.", TimeSpan.FromHours(2));
            InteractionState.RegisterTimer(nameof(FilterNodeManager.DeleteStaleTemporaryFilterNodes), FilterNodeManager.DeleteStaleTemporaryFilterNodes, "Deleting orphaned conditions.", TimeSpan.FromHours(2));
            InteractionState.RegisterTimer(nameof(ImageStore.RunAll), ImageStore.RunAll, "Performing database maintenance", TimeSpan.FromHours(2));
            InteractionState.RegisterTimer(nameof(AddressValidationRunner.EnsureRunning), AddressValidationRunner.EnsureRunning, "Processing address validation requests", TimeSpan.FromMinutes(2));
            InteractionState.Initialize();

            // Setup address validation when orders and shipments change
            OrderLoader.AddOrdersChanged(AddressValidationRunner.OnValidationSettingChanged);
            OrderLoader.AddShipmentsChanged(AddressValidationRunner.OnValidationRequested);
        }

        /// <summary>
        /// Handle an exception that happens outside the normal execution
        /// </summary>
        public override Task HandleExceptionAsync(Exception ex, bool isTerminating, string terminatingMessage)
        {
            if (ConnectionMonitor.HandleConnectionException(ex))
            {
                log.Info("Service exception", ex);
            }
            else
            {
                log.Fatal("Service exception", ex);

                if (ConnectionManager3.HasActiveInstance())
                {
                    log.Fatal(SqlLogWriter.FormatForLog(ConnectionManager3.GetActiveInstance().AuthenticationMode.GetSqlConnectionString()));
                }

                if (CanRestart())
                {
                    ServiceCrash serviceCrash = new ServiceCrash(ex);
                    serviceCrash.Analyze(terminatingMessage);
                }
            }

            service.Value.RestartHost(GetRestartCount());

            return Task.FromResult(true);
        }

        /// <summary>
        /// Determines whether the service has restarted fewer times than the threshold
        /// </summary>
        public bool CanRestart()
        {
            return GetRestartCount() < 5;
        }

        /// <summary>
        /// Get the RenvaTiaServiceBase service for the given service name
        /// </summary>
        private static RenvaTiaServiceBase CreateServiceFromName(string name)
        {
            RenvaTiaServiceBase renvaTiaService;

            try
            {
                renvaTiaService = ServiceRegistry.GetServiceByName(name);
            }
            catch (Exception ex)
            {
                throw new RenvaTiaServiceException($"A RenvaTia service with the name '{name}' could not be found.", ex);
            }

            return renvaTiaService;
        }
    }
}
