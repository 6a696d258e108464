/*
 * Starts the RenvaTia desktop process and guards it against unsuitable environments and crashes.
 * Main sets up WinForms and the global exception handlers first, then parses the command line,
 * builds the execution mode, forces a culture and runs the environment checks before handing
 * control to that mode's ExecuteAsync. Expected startup failures are either shown through the
 * active execution mode or only logged. Unhandled exceptions from Main, the AppDomain and the
 * WinForms UI thread all go to HandleUnhandledException, which uses the shared
 * crashReportsDisabled flag so that only the first qualifying crash reaches the execution mode.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.MessageBoxes;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.Data.Connection;
using RenvaTia.Users;
using RenvaTia.Users.Audit;
using Syncfusion.Licensing;
using StackTraceHelper = Selteza.Shared.StackTraceHelper;

namespace RenvaTia
{
    /// <summary>
    /// Main entry point for RenvaTia
    /// </summary>
    public static class AppPaths
    {
        const long CrashReportMinimumFreeSpace = 104857600; // 100 MB in bytes
        /// <summary>
        /// Set once the first reportable crash starts being handled and never cleared;
        /// HasHandledFatalError exposes it.
        /// </summary>
        static bool crashReportsDisabled = false;
        static readonly ILog log = LogManager.GetLogger(typeof(AppPaths));

        /// <summary>
        /// Mode built from the command line in Main; used only when ExecutionModeScope reports no
        /// current mode.
        /// </summary>
        private static ExecutionModeEvent execMode;

        /// <summary>
        /// Main window of the desktop execution mode RenvaTia is currently executing in
        /// </summary>
        public static MainForm GetMainWindow()
        {
            // Only a DesktopHost has a main window; any other mode, including null, falls through
            // to the exception.
            if (GetActiveExecutionMode() is DesktopHost desktopHost)
            {
                return desktopHost.GetMainWindow;
            }

            throw new InvalidOperationException("Execution Mode is currently only available in an IUserInterfaceExecutionMode");
        }

        /// <summary>
        /// Current ExecutionMode
        /// </summary>
        public static ExecutionModeEvent GetActiveExecutionMode() =>
            ExecutionModeScope.GetCurrentMode ?? execMode;

        /// <summary>
        /// Indicates if an unhandled exception has already been handled
        /// </summary>
        public static bool HasHandledFatalError() => crashReportsDisabled;

        /// <summary>
        /// The full path to the currently executing RenvaTia EXE
        /// </summary>
        public static string GetEntryAssemblyLocation() =>
             Assembly.GetEntryAssembly().Location;

        /// <summary>
        /// The folder where RenvaTia located.
        /// </summary>
        public static string GetApplicationDirectory() =>
            Path.GetDirectoryName(GetEntryAssemblyLocation());

        /// <summary>
        /// Execute the application.
        /// </summary>
        [STAThread]
        public static async Task Main()
        {
            // -1 removes the limit on how much of an HTTP error response body is read, so error
            // details are not truncated.
            HttpWebRequest.DefaultMaximumErrorResponseLength = -1;

            // WinForms requires this before the first window is created, which is why it runs
            // ahead of everything else.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.EnableVisualStyles();

            MessageHelper.Initialize("RenvaTia");
            SetLicenses();

            // Register all the UI event handlers
            AttachToUserInterface();

            EnumFormatAttribute.RegisterEnumFormats();

            try
            {
                CommandLineOptions2 options = null;
                try
                {
                    // Parse receives the full argument array from Environment, whose first element
                    // is the program path.
                    options = CommandLineOptions2.Parse(Environment.GetCommandLineArgs());
                    execMode = new ExecutionModeFactory(options).Create();
                }
                finally
                {
                    // Runs even when parsing or mode creation throws, in which case options may
                    // still be null; the exception then continues to the outer catches.
                    InstanceIdentity.Run(options);
                }

                // Runs before IsInstalledCorrectly, whose culture, list-separator and date-format
                // checks read the current thread culture.
                SetCultureInfo();

                if (!IsInstalledCorrectly())
                {
                    // Every failed check has already shown its own message; returning here also
                    // skips the final Environment.Exit call.
                    return;
                }

                // ConfigureAwait(true) resumes on the captured synchronization context, if one
                // exists, so the rest of Main continues there.
                await GetActiveExecutionMode().ExecuteAsync().ConfigureAwait(true);
                log.InfoFormat("'{0}' exiting gracefully.", ConnectionMonitor.ReconnectCount);
            }
            catch (FileNotFoundException ex)
            {
                // For example, the edition.xml exception thrown by IsInstalledCorrectly carries
                // FileName "edition.xml", giving "Could not start RenvaTia:" followed by
                // "edition.xml is missing." on a new line.
                string message = "Could not start RenvaTia:" + Environment.NewLine + ex.FileName + " is missing.";
                GetActiveExecutionMode().ShowError(new ErrorMessageDialog(message), message);
            }
            catch (InstallationException ex)
            {
                GetActiveExecutionMode().ShowError(new ErrorMessageDialog(ex.Message), ex.Message);
            }
            catch (RenvaTiaServiceException ex)
            {
                // No dialog is passed, only the message text.
                GetActiveExecutionMode().ShowError(null, ex.Message);
            }
            catch (UserInterfaceAlreadyOpenException ex)
            {
                // Logged only; nothing is shown, and Main goes on to exit.
                log.Warn(ex);
            }
            catch (CommandLineCommandArgumentException ex)
            {
                log.Error(ex.Message);
            }
            catch (Exception ex)
            {
                // Tagging happens before the shared crash handler, as in both event handlers;
                // false marks the exception as not raised on the UI thread.
                StackTraceHelper.FlowReservoir.Tag();
                await HandleUnhandledException(ex, false);
            }

            // Reached after normal completion and after every catch; it ends the process with the
            // current exit code even if other foreground threads are still running.
            Environment.Exit(Environment.ExitCode);
        }

        /// <summary>
        /// Certifies the assembly was installed properly based on requirements
        /// </summary>
        [ActionTiming]
        static bool IsInstalledCorrectly()
        {
            // A missing edition.xml is treated as fatal: it throws instead of returning false, so
            // Main's FileNotFoundException handler shows the message.
            if (!File.Exists(Path.Combine(GetApplicationDirectory(), "edition.xml")))
            {
                log.Error("Edition file missing");
                throw new FileNotFoundException("Core file 'edition.xml' is missing", "edition.xml");
            }

            // Fails only when HasNetwork is true and at most one network interface is counted.
            if (PlatformInfo.HasNetwork() && PlatformInfo.GetNetworkInterfaceCount() <= 1)
            {
                GetActiveExecutionMode().ShowError(new LinkInfoSecondaryDialog(), "RenvaTia cannot run without an active connection to the Internet."
                    + "(Could not resolve Internet addresses)");
                return false;
            }

            // Compared as a Version, so 2.79 fails while 2.80 or 6.0 passes.
            if (PlatformInfo.GetDataAccessComponentsVersion() < new Version(2, 80))
            {
                GetActiveExecutionMode().ShowError(new LinkInfoDialog(), "RenvaTia requires a newer version of a system component that is not installed.");
                return false;
            }

            // Exact, case-sensitive match against "en-US".
            if (Thread.CurrentThread.CurrentCulture.Name != "en-US")
            {
                GetActiveExecutionMode().ShowError(new ErrorDetailsDialog(), "RenvaTia only supports executing in the 'United States (English)' culture.");
                return false;
            }

            if (!CheckForCorrectListSeparator())
            {
                GetActiveExecutionMode().ShowError(new MessageDialog(), "RenvaTia cannot run with the current locale settings.");
                return false;
            }

            if (!CheckForCorrectDateFormat())
            {
                GetActiveExecutionMode().ShowError(new ErrorMessageBox(), "RenvaTia only supports the following date formats: [M/d/yyyy,MM/dd/yyyy,^MM/d/yyyy,^M/dd/yyyy]");
                return false;
            }

            // Any 64-bit process is rejected.
            if (PlatformInfo.Is64BitProcess())
            {
                GetActiveExecutionMode().ShowError(null, "RenvaTia requires the 32-bit .NET framework (not x64).  This tends to be an issue for people administering RenvaTia on 64-bit operating systems.");
                return false;
            }

            // Any exception while collecting the folders or reading drive space lands in the empty
            // catch, and startup continues as if there were enough space.
            try
            {
                List<string> tempDrives = new List<string>();
                tempDrives.Add(AppDataPaths.GetCommonDataRoot());
                tempDrives.Add(AppDataPaths.GetTempInstanceFolder());

                // Checked in order, common data root first; the first folder whose drive fails the
                // threshold stops startup with a message naming that drive.
                foreach (string driveName in tempDrives)
                {
                    if (!IsEnoughFreeSpace(driveName))
                    {
                        DriveInfo drive = new System.IO.DriveInfo(driveName);
                        GetActiveExecutionMode().ShowError(null, string.Format("Your {0} is full and RenvaTia cannot start.  If you are not IT staff in your organization, then stop here and contact your IT support resource." +
                            "  The rest of this you should probably only follow if you are an IT professional.  We would recommend creating a file on your desktop called cleanup.cmd that contains below:" +
                            Environment.NewLine +
                            @"mkdir C:\temp" + Environment.NewLine +
                            @"del /q /s %temp% 2>&1> nul" + Environment.NewLine +
                            @"del /q /s C:\temp 2>&1> nul" + Environment.NewLine +
                            @"del /q /s C:\pagefile.sys 2>&1> nul" + Environment.NewLine +
                            "right-click the cleanup.cmd file and click Run As Administrator.  This should clean you drive.", drive.Name));
                        return false;
                    }
                }
            }
            catch
            {
            }

            return true;
        }
        /// <summary>
        /// Sets the culture info object to have the correct format values for currency, dates, etc
        /// for the way RenvaTia expects.
        /// </summary>
        private static void SetCultureInfo()
        {
            try
            {
                // The culture to set
                CultureInfo cultureToForce = new CultureInfo("en-Us", false);

                // Both properties get the same culture; if setting the first throws, the second is
                // not attempted and the catch only logs a warning.
                TrySetEnforcedUICulture(cultureToForce, "EnforceUICulture");
                TrySetEnforcedUICulture(cultureToForce, "EnforceCulture");
            }
            catch (Exception ex)
            {
                log.Warn("Couldn't set EnforceCulture...", ex);
            }
        }

        /// <summary>
        /// Sets the enforced culture property, if there is one.
        /// </summary>
        private static void TrySetEnforcedUICulture(CultureInfo cultureToForce, string propertyName)
        {
            // The specific prop
            PropertyInfo prop = typeof(CultureInfo).GetProperty(propertyName, BindingFlags.Public | BindingFlags.Static | BindingFlags.SetProperty);
            // GetProperty returns null when this runtime's CultureInfo has no public static
            // property of that name, so a missing property is logged and skipped rather than
            // failing.
            if (prop == null)
            {
                log.Info($"{propertyName} property was not found");
            }
            else
            {
                log.Info($"Enforcing culture: {propertyName}");
                // A static property, hence the null target and null index arguments.
                prop.SetValue(null, cultureToForce, null);
            }
        }

        /// <summary>
        /// Test to ensure that the list separator is properly configured
        /// </summary>
        static bool CheckForCorrectListSeparator()
        {
            // Only a comma passes; a culture that uses ";" fails.
            return Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator == ",";
        }

        /// <summary>
        /// Test to ensure that the machine is configured for a valid short date format
        /// </summary>
        static bool CheckForCorrectDateFormat()
        {
            string currentShortDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // Exact string comparison: "M/d/yyyy" and "MM/dd/yyyy" pass, while "dd/MM/yyyy" or
            // "yyyy-MM-dd" fall to default and fail.
            switch (currentShortDatePattern)
            {
                case "M/d/yyyy":
                case "MM/dd/yyyy":
                case "^MM/d/yyyy":
                case "^M/dd/yyyy":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determine if the directory at path has enough free space.
        /// </summary>
        private static bool IsEnoughFreeSpace(string path)
        {
            DriveInfo driveInfo = new System.IO.DriveInfo(path);
            // Strictly greater than the threshold, so exactly 104857600 free bytes fails;
            // TotalFreeSpace counts all free space on the volume, not only what the current user's
            // quota allows.
            return driveInfo.TotalFreeSpace > CrashReportMinimumFreeSpace;
        }

        /// <summary>
        /// Attach/Register explicit event handlers for various UI Threads
        /// </summary>
        private static void AttachToUserInterface()
        {
            // The AppDomain handler sees exceptions from any thread; Application.ThreadException
            // sees those on WinForms UI threads.
            AppDomain.CurrentDomain.UnhandledException += OnHandleUnhandledCLR;
            Application.ThreadException += OnHandleUnhandledUI;
            // CatchException sends UI-thread exceptions to ThreadException instead of the
            // AppDomain handler; WinForms only accepts this before any control is created, hence
            // the early call from Main.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
        }

        /// <summary>
        /// An unhandled event has been raised...find out if it's something we know about, or some other crashing exception
        /// </summary>
        private static async void OnHandleUnhandledCLR(object sender, UnhandledExceptionEventArgs e)
        {
            StackTraceHelper.FlowReservoir.Tag();
            // ExceptionObject is cast to Exception; false marks it as not from the UI thread.
            await HandleUnhandledException((Exception) e.ExceptionObject, false);
        }

        /// <summary>
        /// An unhandled event has been raised...find out if it's something we know about, or some other crashing exception
        /// </summary>
        private static async void OnHandleUnhandledUI(object sender, ThreadExceptionEventArgs e)
        {
            StackTraceHelper.FlowReservoir.Tag();
            // true tells the execution mode that the exception came from the UI thread.
            await HandleUnhandledException(e.Exception, true);
        }

        /// <summary>
        /// The method which actually handled an unhandled exception
        /// </summary>
        private static async Task HandleUnhandledException(Exception ex, bool isFromUIThread)
        {
            // Every call logs first, even those that return early below.
            log.Error("Unhandled exception", ex);

            // So we don't get caught in a loop
            if (crashReportsDisabled)
            {
                log.Error("Crash reports disabled", ex);
                return;
            }

            // Don't handle any more exceptions
            if (CrashExceptionHelper.IsUnhandledCrashException(ex, log))
            {
                // When the helper classifies the exception this way, handling stops without
                // setting the flag, so later exceptions can still be reported.
                return;
            }

            // So we don't get caught in a loop
            crashReportsDisabled = true;

            // Stays empty when no user is logged on.
            string username = string.Empty;

            if (UserSession2.IsLoggedOn())
            {
                username = UserSession2.GetUser().Email;
                // Auditing is switched off for the session before the crash is handed on.
                UserSession2.SetAuditingEnabled(false);
            }

            UserSession2.UpdateLocalComputerName();

            if (GetActiveExecutionMode() != null)
            {
                // The execution mode performs the actual crash handling with the exception, its
                // thread origin and the captured email.
                await GetActiveExecutionMode().HandleExceptionAsync(ex, isFromUIThread, username);
            }
            else
            {
                log.Fatal("RenvaTia crashed due to unknown exception reason", ex);
            }
        }

        /// <summary>
        /// Set the Rebex and Syncfusion licenses.
        /// </summary>
        private static void SetLicenses()
        {
            // Main calls this before the execution mode or any form is created.
            Rebex.Licensing.Key = "YOUR_REBEX_LICENSE_KEY";

            SyncfusionLicenseProvider.RegisterLicense(
                "YOUR_SYNCFUSION_LICENSE_KEY");
        }
    }
}
