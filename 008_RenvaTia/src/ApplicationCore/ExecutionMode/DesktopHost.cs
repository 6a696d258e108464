using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Data;
using Selteza.Shared.IO.Hardware.Scales;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using NDesk.Options;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Crashes;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.ApplicationCore.Nudges;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Stores;
using RenvaTia.Users;
using RenvaTia.UI;
using RenvaTia.UI.Controls;

namespace RenvaTia.ApplicationCore.ExecutionMode
{
    /// <summary>
    /// Execution for the traditional WinForms based user interface
    /// </summary>
    public class DesktopHost : ExecutionModeEvent
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(DesktopHost));

        // Held for the lifetime of the UI to mark this as the running instance
        private Mutex singleInstanceMutex;

        // The window being shown.  This is the main RenvaTia Window
        private MainForm window;
        private int crashExceptionCount;

        /// <summary>
        /// Constructor
        /// </summary>
        public DesktopHost(IEnumerable<string> args) : base()
        {
            args = args ?? new string[0];

            // Check the command line...
            OptionSet options = new OptionSet
            {
                { "crashcount=", v => int.TryParse(v, out crashExceptionCount) }
            };

            options.Parse(args);
        }

        /// <summary>
        /// The name to display in the title bar of the Application
        /// </summary>
        public override string Name => "Desktop";

        /// <summary>
        /// This mode is the UI
        /// </summary>
        public override bool HasUserInterface() => true;

        /// <summary>
        /// The UI runs until the user closes it
        /// </summary>
        public override bool IsLongRunning() => true;

        /// <summary>
        /// Indicates if the desktop user interface is running
        /// </summary>
        public static bool IsActive => AppPaths.GetActiveExecutionMode() is DesktopHost || SingleInstance2.IsAnotherInstanceRunning();

        /// <summary>
        /// Determines if the UI is actually in a state that is allowed to be shown.  Some modes can run in a background task,
        /// and they don't want to be allowed to show the UI until it becomes in-context.
        /// </summary>
        public bool ShouldShowUi => true;

        /// <summary>
        /// Indicates if the UI has been opened (initialized)
        /// </summary>
        public bool IsWindowReady => GetMainWindow != null && GetMainWindow.IsHandleCreated;

        /// <summary>
        /// The RenvaTia Window
        /// </summary>
        public MainForm GetMainWindow => window;

        /// <summary>
        /// In charge of actually putting up the RenvaTia Window
        /// </summary>
        public override Task ExecuteAsync()
        {
            singleInstanceMutex = new Mutex(false, "RenvaTia_SingleInstance");
            SingleInstance2.Initialize();

            // If the UI is already open in another instance, and this is not a relaunch or a UI mode reset,
            // we need to throw this exception.
            if (!AppContextAccessor.IsMaintenanceAndRelaunchInProgress() && !AppContextAccessor.IsUiModeReset() && SingleInstance2.ActivateExistingInstance())
            {
                throw new UserInterfaceAlreadyOpenException("The RenvaTia User Interface is already open.");
            }

            SplashForm.Show();

            // Mono's X11 driver reads the handles of every thread's controls from one event queue, so the check would trip on its own reads
            Control.CheckForIllegalCrossThreadCalls = Type.GetType("Mono.Runtime") == null;

            Initialize();

            window = new MainForm();
            window.Load += OnFormLoaded;

            SplashForm.SetStatusMessage("DesktopForm.Show");
            System.Windows.Forms.Application.Run(GetMainWindow);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Do any initial window / UI aspects
        /// </summary>
        protected override void Initialize()
        {
            // Base class will do its setup
            base.Initialize();

            // To solve the problem of not re-initializing scales, this call will create all the scale readers up front.  Without this
            // call scale readers created later in the session that were previously open from a previous session wouldn't really say they are
            // open, although the serial port was in use (Windows COM API automatically closes serial ports on process shutdown)
            ScaleUtility.InitializeScaleReaders(ApplicationContainer.GetContainer().Resolve<Selteza.Shared.IO.Hardware.IScaleRepository>());

            // Tell where window and panel state is saved to
            WindowStateSaver.ChildFormStateDirectory = Path.Combine(AppDataPaths.GetLocalInstanceFolder(), "Windows");
            CollapsiblePanel.SetStateDirectory(Path.Combine(AppDataPaths.GetLocalInstanceFolder(), "CollapsiblePanels"));
            Divelements.SandGrid.SandGridBase.ActivateProduct("306-1712400560-1874551393");
            Divelements.SandRibbon.Ribbon.ActivateProduct("306-4086569859-1459380285");
            TD.SandDock.SandDockManager.ActivateProduct("306-4265455823-1577866779");

            // Starts the actiprosoft parser service.  For now, we are just starting the thread that parses the document, but
            // there is an interface that allows us to add in ways to process the tokens.  We don't currently do this, but we could
            // to perform things like syntax checkers or linters
            ActiproSoftware.SyntaxEditor.SemanticParserService.Start();

            // Check for nudges periodically
            InteractionState.RegisterRecurringAction("CheckForNudges", new MethodInvoker(CheckForNudges), "Checking for nudges", TimeSpan.FromHours(8));

            ImageStore.Initialize();
            AppDataPaths.ScheduleCleanup();
            LoggingManager.Initialize();
        }

        /// <summary>
        /// Refresh the nudges when a user is logged on
        /// </summary>
        private static void CheckForNudges()
        {
            if (UserSession2.IsLoggedOn())
            {
                NudgeManager.Refresh(StoreLookup.GetAllStores());
            }
        }

        /// <summary>
        /// Called after the main RenvaTia Form has been shown the first time.
        /// </summary>
        private void OnFormLoaded(object sender, EventArgs e)
        {
            GetMainWindow.Activate();

            SplashForm.RequestClose();
            InteractionState.StartIdleProcessing();

            TelemetryReporter.SetUIMode(EnumDescriptions.GetDescription(GetMainWindow.UIMode));

            log.InfoFormat("ShouldRelaunch Main Form: {0}");
        }

        /// <summary>
        /// If an unhandled excpetion is thrown, this will be called to determine what to do.
        /// </summary>
        public override async Task HandleExceptionAsync(Exception ex, bool canIgnore, string versionCode)
        {
            bool isIgnore = false;
            Task logCreationTask = Task.CompletedTask;

            // Always report it for diagnostic purposes
            if (ConnectionMonitor.HandleConnectionException(ex))
            {
                log.Info("Unhandled connection exception: ", ex);
            }
            else
            {
                log.Fatal("Unhandled exception: ", ex);

                if (ConnectionManager3.HasActiveInstance())
                {
                    log.Fatal(SqlLogWriter.FormatForLog(ConnectionManager3.GetActiveInstance().AuthenticationMode.GetSqlConnectionString()));
                }

                SplashForm.RequestClose();
                CrashDialog dlg = new CrashDialog(ex, canIgnore, versionCode, crashExceptionCount);

                MainForm owner = AppPaths.GetMainWindow();
                if (owner == null || owner.IsDisposed)
                {
                    owner = null;
                    dlg.StartPosition = FormStartPosition.CenterScreen;
                }

                logCreationTask = dlg.CreateLogTask;
                isIgnore = dlg.ShowDialog(owner) == DialogResult.Yes;
            }

            if (isIgnore)
            {
                RelaunchRenvaTia();
            }

            await logCreationTask;
        }

        /// <summary>
        /// Relaunch RenvaTia with the command line arguments, filtering out the crash count and including the exception
        /// count in the crashcount command line arg.
        /// </summary>
        private void RelaunchRenvaTia()
        {
            // Filter command line args of any previous crash-args
            List<string> commandArgs = Environment.GetCommandLineArgs().Where(x => !x.Contains("crashcount")).ToList();
            commandArgs.Add($"/crashcount={crashExceptionCount + 1}");

            // Setup process info
            ProcessStartInfo info = new ProcessStartInfo();
            info.FileName = commandArgs[0];
            info.Arguments = string.Join(" ", commandArgs.Skip(1));

            SingleInstance2.Release();
            Process.Start(info);
            log.Info("Started new process");
        }
    }
}
