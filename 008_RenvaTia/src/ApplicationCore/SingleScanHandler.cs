using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.ApplicationCore.Settings;
using RenvaTia.Core.Messaging;
using RenvaTia.Messaging.Messages.Filters;
using RenvaTia.Messaging.Messages.SingleScan;
using RenvaTia.Settings;
using RenvaTia.Stores.Communication;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Handles scans and window events for a grid window
    /// </summary>
    public class SingleScanHandler : IScopeProvider
    {
        readonly MessageBus messenger;
        readonly IRenvaTiaWindow mainWindow;
        readonly ISchedulerProvider schedulerProvider;
        readonly UserConditionalNotifications userSession;
        readonly IWebhookRegistrar removableSingleScanFilterRequestSubmitter;
        readonly IWebhookRegistrar singleScanFilterRequestSubmitter;
        private readonly IConnectableObservable<ShortcutBarcodeMessage> connectableSingleScanFilterRequestMessages;

        private static readonly ILog log = LogManager.GetLogger(typeof(SingleScanHandler));
        IDisposable connectDisposable;

        /// <summary>
        /// Constructor
        /// </summary>
        public SingleScanHandler(MessageBus messenger,
            IRenvaTiaWindow mainWindow,
            ISchedulerProvider schedulerProvider,
            IWebhookRegistrarSet filterRequestFactory,
            UserConditionalNotifications userSession)
        {
            this.messenger = messenger;
            this.schedulerProvider = schedulerProvider;
            this.userSession = userSession;

            removableSingleScanFilterRequestSubmitter = filterRequestFactory.GetSecondaryRegistrar();
            singleScanFilterRequestSubmitter = filterRequestFactory.GetPrimaryRegistrar();
            this.mainWindow = mainWindow;

            connectableSingleScanFilterRequestMessages =
                messenger.OfType<ShortcutBarcodeMessage>().Publish();
            connectDisposable = connectableSingleScanFilterRequestMessages.Connect();
        }

        /// <summary>
        /// Creates the scope that watches the given window and the scans
        /// </summary>
        public IDisposable CreateScope(IGridWindow window)
        {
            return new CompositeDisposable(
                // Watch for the window being shown
                Observable.FromEventPattern(window.Shown(), window.Hidden()).Throttle(TimeSpan.FromMilliseconds(450))
                    .ObserveOn(schedulerProvider.WindowsFormsEventLoop()).Where(_ => userSession.GetUIMode() == UIMode.Normal)
                    .Do(_ => SendSingleScanRequest(window.Caption()))
                    .Do(_ => window.Refresh())
                    .CatchAndContinue((Exception ex) => log.Error("Exception trying to watch for deactivation", ex))
                    .Subscribe(),

                // Watch for the window being resized
                Observable.FromEventPattern(window.Resized(), window.Closed()).Throttle(TimeSpan.FromMilliseconds(450))
                    .ObserveOn(schedulerProvider.WindowsFormsEventLoop()).Where(_ => userSession.GetUIMode() == UIMode.Normal)
                    .Do(_ => window.Refresh())
                    .CatchAndContinue((Exception ex) => log.Error("Exception trying to watch for activation", ex))
                    .Subscribe(),

                // Watch for scan
                connectableSingleScanFilterRequestMessages.ObserveOn(schedulerProvider.WindowsFormsEventLoop())
                    .Where(_ => userSession.GetUIMode() == UIMode.Normal)
                    .Do(_ => mainWindow.Focus())
                    .Where(msg => SingleScanMessageIsSupposedToWakeUs(window, msg.GetBarcode()))
                    .Do(_ => CloseApplicationFocus())
                    .SelectMany(msg => Observable.FromAsync(() => RequestRemovalOfSingleScanFilter(msg.GetBarcode())).Select(_ => msg))
                    .Do(msg => ShowStatusText(window, msg.GetBarcode()))
                    .ContinueAfter(messenger.OfType<FilterNodeContentMessage>(), TimeSpan.FromSeconds(25), schedulerProvider.WindowsFormsEventLoop())
                    .Do(_ => ShowApplicationFocus())
                    .CatchAndContinue((Exception ex) =>
                    {
                        log.Error("Error processing SingleScanMessage", ex);
                        ShowApplicationFocus();
                    })
                    .Subscribe(),

                // Cleanup on dispose
                Disposable.Create(() =>
                {
                    connectDisposable?.Dispose();
                    connectDisposable = null;
                })
                );
        }

        /// <summary>
        /// Send the single scan request to the repository
        /// </summary>
        private Task SendSingleScanRequest(string scan) =>
            singleScanFilterRequestSubmitter.RegisterWebhookAsync(scan);

        /// <summary>
        /// Request removal of the scanned filter
        /// </summary>
        private Task RequestRemovalOfSingleScanFilter(string scan) =>
            removableSingleScanFilterRequestSubmitter.RegisterWebhookAsync(scan.Trim());

        /// <summary>
        /// Show the given text as the status of the window
        /// </summary>
        public void ShowStatusText(IGridWindow window, string text) =>
            window.BeginInvoke(new Action<string>(window.SetStatus), new object[] { text });

        private void ShowApplicationFocus()
        {
            log.Info("");

            if (connectDisposable == null)
            {
                connectDisposable = connectableSingleScanFilterRequestMessages.Connect();
            }

            Cursor.Current = Cursors.Default;
        }

        private void CloseApplicationFocus()
        {
            log.Info("");

            connectDisposable?.Dispose();
            connectDisposable = null;

            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Should the window react to the given scan?
        /// </summary>
        private bool SingleScanMessageIsSupposedToWakeUs(IGridWindow window, string scan) =>
            !scan.IsNullOrWhiteSpace() &&
            window.Visible &&
            window.CanFocus &&
            userSession.GetUIModeSetting() != SingleScanMode.Disabled &&
            !mainWindow.IsLoaded();
    }

    /// <summary>
    /// Wrapper around NDesk options so that we can easily mock the command line arguments
    /// </summary>
    public class CommandLineOptions2
    {
        string singleScanParameter;
        string additionalSubscriptionInstructionsParameter;

        /// <summary>
        /// build a wrapper for the parsing of command line commands
        /// </summary>
        public static CommandLineOptions2 Parse(IEnumerable<string> args) => new CommandLineOptions2(args);

        private readonly List<string> autoLoginAssociationSwitches = new List<string>();
        private readonly List<string> storePlatformParameter = new List<string>();
        private readonly List<string> additionalSubscriptionInstructions = new List<string>();

        private CommandLineOptions2(IEnumerable<string> args)
        {
            NDesk.Options.OptionSet optionSet = new NDesk.Options.OptionSet();

            optionSet.Add("", this.HandleSingleScan);
            optionSet.Add("", this.HandleAdditionalSubscriptionInstructions);
            optionSet.Add("", this.HandleNonSwitchParameter);

            optionSet.Parse(args);
        }

        /// <summary>
        /// Empty instance of the CommandLineOptions2
        /// </summary>
        public static readonly CommandLineOptions2 Empty = new CommandLineOptions2(new string[0]);

        /// <summary>
        /// Returns true if the primary command was specified on the command line.
        /// </summary>
        public bool HasPrimaryCommand() => !string.IsNullOrEmpty(singleScanParameter);

        /// <summary>
        /// Primary command passed on the command line.
        /// </summary>
        public string GetPrimaryCommand() => singleScanParameter;

        /// <summary>
        /// Arguments following the primary command.
        /// </summary>
        public List<string> GetPrimaryArguments() => storePlatformParameter;

        /// <summary>
        /// Returns true if the secondary command was specified on the command line.
        /// </summary>
        public bool HasSecondaryCommand() => !string.IsNullOrEmpty(additionalSubscriptionInstructionsParameter);

        /// <summary>
        /// Secondary command passed on the command line.
        /// </summary>
        public string GetSecondaryCommand() => additionalSubscriptionInstructionsParameter;

        /// <summary>
        /// Arguments following the secondary command.
        /// </summary>
        public List<string> GetSecondaryArguments() => additionalSubscriptionInstructions;

        /// <summary>
        /// Arguments not belonging to any command.
        /// </summary>
        public List<string> GetFreeArguments() => autoLoginAssociationSwitches;

        private void HandleSingleScan(string p)
        {
            if (HasPrimaryCommand())
            {
                throw new CommandLineCommandArgumentException(
                    $"Only one {RenvaTiaCommandLine.SingleScanOptionLongName} command can be supplied to RenvaTia",
                    RenvaTiaCommandLine.SingleScanOptionLongName,
                    RenvaTiaCommandLine.SingleScanOptionLongName);
            }

            if (HasSecondaryCommand())
            {
                throw new CommandLineCommandArgumentException(
                    $"The {RenvaTiaCommandLine.SingleScanOptionLongName} switch cannot be combined with the {RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName} command",
                    RenvaTiaCommandLine.SingleScanOptionLongName,
                    RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName);
            }

            singleScanParameter = p;
        }

        private void HandleAdditionalSubscriptionInstructions(string p)
        {
            if (HasSecondaryCommand())
            {
                throw new CommandLineCommandArgumentException(
                    $"Only one {RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName} command can be supplied to RenvaTia",
                    RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName,
                    RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName);
            }

            if (HasPrimaryCommand())
            {
                throw new CommandLineCommandArgumentException(
                    $"The {RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName} command cannot be combine with the {RenvaTiaCommandLine.SingleScanOptionLongName} switch",
                    RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName,
                    RenvaTiaCommandLine.SingleScanOptionLongName);
            }

            additionalSubscriptionInstructionsParameter = p;
        }

        private void HandleNonSwitchParameter(string paramValue)
        {
            if (HasPrimaryCommand())
            {
                storePlatformParameter.Add(paramValue);
            }
            else if (HasSecondaryCommand())
            {
                additionalSubscriptionInstructions.Add(paramValue);
            }
            else
            {
                this.autoLoginAssociationSwitches.Add(paramValue);
            }
        }
    }

    /// <summary>
    /// Identity of the running instance and session
    /// </summary>
    public static class InstanceIdentity
    {
        static Guid sessionId;
        static Guid instanceId;
        static Guid correlationId;
        static System.Threading.Timer healthCheckTimer;

        private static readonly ILog log = LogManager.GetLogger(typeof(InstanceIdentity));

        /// <summary>
        /// Load the identity settings
        /// </summary>
        public static void Run(CommandLineOptions2 commandLine)
        {
            string instanceIdOption = null;

            if (commandLine != null)
            {
                NDesk.Options.OptionSet optionSet = new NDesk.Options.OptionSet();
                optionSet.Add("", value => instanceIdOption = value);
                optionSet.Parse(commandLine.GetFreeArguments());
            }

            if (instanceIdOption == null)
            {
                StartSession(ReadInstanceId());
            }
            else
            {
                StartSession(Guid.Parse(instanceIdOption));
            }

            AppDataPaths.Initialize(null, null, null);

            string loginIdempotencySeed = "";
            if (commandLine != null)
            {
                if (commandLine.HasPrimaryCommand())
                {
                    loginIdempotencySeed = "";
                }
                else if (commandLine.HasSecondaryCommand())
                {
                    loginIdempotencySeed = "";
                }
            }

            LoggingManager.Initialize(loginIdempotencySeed);

            if (instanceIdOption != null)
            {
                log.Info($"Session Id: {instanceIdOption}");
            }
        }

        /// <summary>
        /// Start a new session for the given instance
        /// </summary>
        public static void StartSession(Guid instanceID)
        {
            Configure(instanceID, ReadSessionId(), Guid.NewGuid(), TimeSpan.FromMinutes(30));
        }

        /// <summary>
        /// Configure the identity settings
        /// </summary>
        public static void Configure(Guid instanceID, Guid sessionID, Guid correlationID, TimeSpan? healthCheckTimeSpan)
        {
            InstanceIdentity.sessionId = sessionID;
            InstanceIdentity.instanceId = instanceID;
            InstanceIdentity.correlationId = correlationID;

            if (healthCheckTimeSpan.HasValue)
            {
                healthCheckTimer = new System.Threading.Timer(
                    InstanceIdentity.HealthCheck,
                    null,
                    TimeSpan.Zero,
                    healthCheckTimeSpan.Value);
            }
        }

        /// <summary>
        /// ID of the current session
        /// </summary>
        public static Guid GetSessionId() => sessionId;

        /// <summary>
        /// ID of the current instance
        /// </summary>
        public static Guid GetInstanceId() => instanceId;

        /// <summary>
        /// Correlation ID generated for the current session
        /// </summary>
        public static Guid GetCorrelationId() => correlationId;

        /// <summary>
        /// Retrieve the session Id from the registry.
        /// </summary>
        private static Guid ReadSessionId()
        {
            Guid id = ReadInstanceId(
                "",
                "",
                "");
            return id;
        }

        /// <summary>
        /// Retrieve the instance Id from the registry (relying on the installer to put it there at install time).
        /// </summary>
        /// <returns>The Id from the registry.</returns>
        private static Guid ReadInstanceId()
        {
            Guid id = ReadInstanceId(
                "",
                AppPaths.GetApplicationDirectory(),
                "");
            return id;
        }

        /// <summary>
        /// Reads the Id from the registry.  
        /// First it attempts to retrieve the 
        /// instance from the local machine.  If
        /// it fails, it attempts again to retrieve the key assuming a 64bit operating system
        /// and 32bit RenvaTia.
        /// This happens when a customer installs a 32bit RenvaTia on top of a 64bit RenvaTia.
        /// </summary>
        private static Guid ReadInstanceId(string keyPath, string valueName, string errorMessage)
        {
            Guid id = ReadInstanceId(Microsoft.Win32.Registry.LocalMachine, keyPath, valueName);

            if (id == Guid.Empty)
            {
                // See if we are on a 32-bit app running on a 64-bit OS
                if (PlatformInfo.IsOS64Bit() && !PlatformInfo.Is64BitProcess())
                {
                    using (Microsoft.Win32.RegistryKey baseKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64))
                    {
                        id = ReadInstanceId(baseKey, keyPath, valueName);
                    }
                }

                if (id == Guid.Empty)
                {
                    throw new InstallationException(errorMessage);
                }
            }

            return id;
        }

        /// <summary>
        /// Retrieves a Guid from the system's registry given a key instance and a locationRegistryPath
        /// </summary>
        private static Guid ReadInstanceId(Microsoft.Win32.RegistryKey key, string locationRegistrypath, string vendorKey)
        {
            using (Microsoft.Win32.RegistryKey folder = key.OpenSubKey(locationRegistrypath))
            {
                if (folder != null)
                {
                    Guid id;

                    if (folder.GetValue(vendorKey) is string text && GuidParser.TryParse(text, out id))
                    {
                        return id;
                    }
                }
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Send health check information to the log
        /// </summary>
        private static void HealthCheck(object state)
        {
            var process = System.Diagnostics.Process.GetCurrentProcess();

            log.InfoFormat("HealthCheck Report:");
            log.InfoFormat("", process.HandleCount);
            log.InfoFormat("", process.Threads.Count);
            log.InfoFormat("", process.UserProcessorTime);
            log.InfoFormat("", process.TotalProcessorTime);
            log.InfoFormat("", StringUtility.FormatByteCount(process.WorkingSet64));
            log.InfoFormat("", StringUtility.FormatByteCount(process.VirtualMemorySize64));
            log.InfoFormat("", StringUtility.FormatByteCount(process.PeakWorkingSet64));
            log.InfoFormat("", StringUtility.FormatByteCount(process.PeakVirtualMemorySize64));
            log.InfoFormat("", NativeMethods.GetGuiResources(process.Handle, 1));
            log.InfoFormat("", NativeMethods.GetGuiResources(process.Handle, 0));
            log.InfoFormat("");
        }
    }

    /// <summary>
    /// Generic exception for an installation problem
    /// </summary>
    public class InstallationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationException"/> class.
        /// </summary>
        public InstallationException()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public InstallationException(string message) : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public InstallationException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
