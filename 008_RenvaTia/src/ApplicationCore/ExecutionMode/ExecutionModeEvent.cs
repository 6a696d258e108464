using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Common.Logging;
using Selteza.Shared;
using Selteza.Shared.Data;
using Selteza.Shared.Metrics;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.ExecutionMode
{
    /// <summary>
    /// Base mode for renvatia execution
    /// </summary>
    public abstract class ExecutionModeEvent
    {
        private static ILog log => LogManager.GetLogger(typeof(ExecutionModeEvent));

        SynchronizationContext sync;

        /// <summary>
        /// ctor
        /// </summary>
        public ExecutionModeEvent()
        {
            ServicePointManager.DefaultConnectionLimit = 20;
            ServicePointManager.Expect100Continue = false;
        }


        /// <summary>
        /// Friendly name of the mode
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Whether this mode is a UI
        /// </summary>
        public abstract bool HasUserInterface();

        /// <summary>
        /// Whether the mode is long running
        /// </summary>
        public abstract bool IsLongRunning();

        /// <summary>
        /// SynchronizationContext on to be used for invokes
        /// </summary>
        public virtual SynchronizationContext GetSynchronizationContext() => sync;

        /// <summary>
        /// Start processing
        /// </summary>
        public abstract Task ExecuteAsync();

        /// <summary>
        /// Handle an exception that happens outside the normal execution
        /// </summary>
        public abstract Task HandleExceptionAsync(Exception ex, bool isTerminating, string terminatingMessage);

        /// <summary>
        /// Logic to perform before the main execution
        /// </summary>
        protected virtual void Initialize()
        {
            sync = SynchronizationContext.Current;

            // Initialize static subsystems
            ApplicationContainer.Initialize(builder => { }, typeof(PlatformInfo).Assembly);
            PlatformInfo.Initialize();
            DependencyInjectionDiscoveryInformation.ConfigInformation = new DependencyInjectionConfigInformation();
            DependencyInjectionDiscoveryInformation.ConfigInformation.AddAssembly(Assembly.GetExecutingAssembly());
            ServicePointManager.ServerCertificateValidationCallback = NetworkErrorClassifier.ServerCertificateValidationCallback;
            SetProtocol();
            DbCommandHelper.SetCommandTimeout(TimeSpan.FromSeconds(System.Diagnostics.Debugger.IsAttached ? 300 : 120));
            EditionManager.Initialize();

            // Setting user id for the metrics
            TelemetryReporter.SetUserIdProvider(CreateCustomerIdProvider());

            TelemetryReporter.SetApplicationName(Name?.Replace(" ", ""));
            Guid instanceId = InstanceIdentity.GetInstanceId();
            TelemetryReporter.SetInstanceId(instanceId.ToString("D"));
        }

        /// <summary>
        /// Show the error to the user, or write to the appropriate channels
        /// </summary>
        public virtual void ShowError(System.Windows.Forms.Form owner, string message)
        {
            log.Error(message);

            if (HasUserInterface())
            {
                if (owner != null)
                {
                    owner.ShowDialog();
                }
                else
                {
                    MessageHelper.ShowError(null, message);
                }
            }
        }

        /// <summary>
        /// Set the security protocol to TLS 1.2
        /// </summary>
        private static void SetProtocol()
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;    // enforce TLS 1.2
                log.Info("Setting ServicePointManager SecurityProtocol = Tls 1.2.");
            }
            catch (NotSupportedException ex)
            {
                log.Error("ServicePointManager security protocol Tls 1.2 is not supported on this system.", ex);
                throw;
            }

            log.Debug($"ServicePoint Manager current security protocol state: {ServicePointManager.SecurityProtocol}");
        }

        #region Metrics

        /// <summary>
        /// Create a function that returns the customer id, keeping it once it has been found
        /// </summary>
        private Func<string> CreateCustomerIdProvider()
        {
            string cachedCustomerId = null;

            return () =>
            {
                if (cachedCustomerId != null)
                {
                    return cachedCustomerId;
                }

                cachedCustomerId = GetCustomerId();
                return cachedCustomerId ?? string.Empty;
            };
        }

        /// <summary>
        /// Gets the RenvaTia user ID from Tango
        /// </summary>
        /// <remarks>
        /// If an exception occurs, the customer id will be left null
        /// </remarks>
        private string GetCustomerId()
        {
            string customerId = null;

            try
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    CustomerIdProvider licenseService = lifetimeScope.Resolve<CustomerIdProvider>();

                    customerId = licenseService.GetTangoCustomerId();
                    customerId = string.IsNullOrEmpty(customerId) ? null : customerId;
                }
            }
            catch (Exception ex)
            {
                log.Warn("Getting customer id failed", ex);
                customerId = null;
            }

            return customerId;
        }

        #endregion

    }
}
