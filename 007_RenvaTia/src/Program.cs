using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Users;

namespace RenvaTia
{
    /// <summary>
    /// Application wide state and startup helpers
    /// </summary>
    internal static class Program
    {
        static bool crashing = false;
        static readonly ILog log = LogManager.GetLogger(typeof(Program));

        static IExecutionMode executionMode;

        /// <summary>
        /// The main form of the application, only available when running with a user interface
        /// </summary>
        public static MainForm MainForm
        {
            get
            {
                UserInterfaceExecutionMode mode = ExecutionMode as UserInterfaceExecutionMode;
                // Any mode other than the UI mode throws, so non-UI code must not reach this
                // property.
                if (mode == null)
                {
                    throw new InvalidOperationException(EncodedStrings.Decode("ᒶᓊᓒᓗᒯᓘᓛᓖᒉᓒᓜᒉᓘᓗᓕᓢᒉᓊᓟᓊᓒᓕᓊᓋᓕᓎᒉᓒᓗᒉᒾᒲᒉᓎᓡᓎᓌᓞᓝᓒᓘᓗᒉᓖᓘᓍᓎᒗ"));
                }

                return mode.MainForm;
            }
        }

        /// <summary>
        /// The mode the application is executing in
        /// </summary>
        public static IExecutionMode ExecutionMode
        {
            get { return executionMode; }
            private set { executionMode = value; }
        }

        /// <summary>
        /// Indicates if the application is in the process of crashing
        /// </summary>
        public static bool IsCrashing
        {
            get { return crashing; }
        }

        /// <summary>
        /// Full path of the executing assembly
        /// </summary>
        public static string AppLocation
        {
            get { return Assembly.GetExecutingAssembly().Location; }
        }

        /// <summary>
        /// Folder of the executing assembly
        /// </summary>
        public static string AppFolder
        {
            get { return Path.GetDirectoryName(AppLocation); }
        }

        /// <summary>
        /// Set the default culture of all threads
        /// </summary>
        private static void SetDefaultCulture()
        {
            try
            {
                CultureInfo culture = new CultureInfo(EncodedStrings.Decode("ᓎᓗᒖᒾᒼ"), false);

                SetDefaultCultureProperty(culture, EncodedStrings.Decode("ᒭᓎᓏᓊᓞᓕᓝᒽᓑᓛᓎᓊᓍᒬᓞᓛᓛᓎᓗᓝᒬᓞᓕᓝᓞᓛᓎ"));
                SetDefaultCultureProperty(culture, EncodedStrings.Decode("ᒭᓎᓏᓊᓞᓕᓝᒽᓑᓛᓎᓊᓍᒬᓞᓛᓛᓎᓗᓝᒾᒲᒬᓞᓕᓝᓞᓛᓎ"));
            }
            catch (Exception ex)
            {
                // Failing to set the culture is only logged, and startup continues with the
                // default culture.
                log.Warn(EncodedStrings.Decode("ᒪᓗᒉᓎᓛᓛᓘᓛᒉᓘᓌᓌᓞᓛᓛᓎᓍᒉᓠᓑᓒᓕᓎᒉᓝᓛᓢᓒᓗᓐᒉᓝᓘᒉᓜᓎᓝᒉᓌᓞᓕᓝᓞᓛᓎᒗ"), ex);
            }
        }

        /// <summary>
        /// Set the given static culture property, if the runtime has it
        /// </summary>
        private static void SetDefaultCultureProperty(CultureInfo culture, string propertyName)
        {
            // Looked up by reflection so a runtime lacking the property is logged and skipped
            // instead of failing.
            PropertyInfo property = typeof(CultureInfo).GetProperty(propertyName, BindingFlags.Static | BindingFlags.Public | BindingFlags.SetProperty);
            if (property == null)
            {
                log.Info(string.Format(EncodedStrings.Decode("ᒬᓘᓞᓕᓍᒉᓗᓘᓝᒉᓜᓎᓝᒉᓤᒙᓦᒉᓝᓘᒉᓍᓎᓏᓊᓞᓕᓝᒉᓎᓗᒖᒾᒼᒗ"), propertyName));
                return;
            }

            log.Info(string.Format(EncodedStrings.Decode("ᒼᓎᓝᓝᓒᓗᓐᒉᓤᒙᓦᒉᓘᓏᒉᒼᓑᓒᓙᓀᓘᓛᓔᓜᒉᓝᓘᒉᓍᓎᓏᓊᓞᓕᓝᒉᓎᓗᒖᒾᒼᒗᒗᒗ"), propertyName));

            property.SetValue(null, culture, null);
        }

        /// <summary>
        /// Indicates if the current culture uses the expected list separator
        /// </summary>
        private static bool HasExpectedListSeparator()
        {
            return Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator == EncodedStrings.Decode("ᒕ");
        }

        /// <summary>
        /// Indicates if the given drive has more than 100 MB of free space
        /// </summary>
        private static bool HasEnoughFreeSpace(string driveName)
        {
            DriveInfo drive = new DriveInfo(driveName);

            // 104857600 bytes is 100 × 1024 × 1024, so exactly 100 MB counts as not enough.
            return drive.TotalFreeSpace > 104857600L;
        }

        /// <summary>
        /// Indicates if the current culture uses a supported short date pattern
        /// </summary>
        private static bool HasSupportedDateFormat()
        {
            List<string> supportedPatterns = new List<string>();
            supportedPatterns.Add(EncodedStrings.Decode("ᒶᒘᓍᒘᓢᓢᓢᓢ"));
            supportedPatterns.Add(EncodedStrings.Decode("ᒶᒘᓍᒘᓢᓢ"));
            supportedPatterns.Add(EncodedStrings.Decode("ᒶᒶᒘᓍᓍᒘᓢᓢ"));
            supportedPatterns.Add(EncodedStrings.Decode("ᒶᒶᒘᓍᓍᒘᓢᓢᓢᓢ"));

            string pattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // The current culture's short date pattern must match one of the listed patterns
            // exactly, with no allowance for the order of its parts.
            if (!supportedPatterns.Contains(pattern))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Route all unhandled exceptions through our handler
        /// </summary>
        private static void InstallExceptionHandlers()
        {
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
            // CatchException sends UI-thread exceptions to ThreadException instead of ending the
            // process; this must be set before any window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
        }

        /// <summary>
        /// An exception was not handled on a non-UI thread
        /// </summary>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is cast to Exception; a thrown object that is not an Exception would
            // fail this cast.
            HandleUnhandledException((Exception) e.ExceptionObject, false);
        }

        /// <summary>
        /// An exception was not handled on the UI thread
        /// </summary>
        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            HandleUnhandledException(e.Exception, true);
        }

        /// <summary>
        /// Handle an exception nobody else handled
        /// </summary>
        private static void HandleUnhandledException(Exception ex, bool guiThread)
        {
            // A second exception raised while handling the first is only logged, so crash handling
            // never runs twice.
            if (crashing)
            {
                log.Error(EncodedStrings.Decode("ᒮᓡᓌᓎᓙᓝᓒᓘᓗᒉᓛᓎᓌᓎᓒᓟᓎᓍᒉᓠᓑᓒᓕᓎᒉᓊᓕᓛᓎᓊᓍᓢᒉᓝᓎᓛᓖᓒᓗᓊᓝᓒᓗᓐᒗ"), ex);
                return;
            }

            crashing = true;

            // The email is read before logoff so it can still be passed to the crash handler
            // afterward.
            string userEmail = string.Empty;
            if (UserSession.IsLoggedOn)
            {
                userEmail = UserSession.User.Email;
                UserSession.Logoff(false);
            }

            // Reset runs whether or not a user was logged on.
            UserSession.Reset();

            // With no execution mode yet, the exception is only logged as fatal.
            if (ExecutionMode != null)
            {
                ExecutionMode.HandleException(ex, guiThread, userEmail);
                return;
            }

            log.Fatal(EncodedStrings.Decode("ᒪᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᒉᓌᓛᓊᓜᓑᓎᓍᒕᒉᓊᓗᓍᒉᓗᓘᒉᒮᓡᓎᓌᓞᓝᓒᓘᓗᒶᓘᓍᓎᒉᓝᓘᒉᓑᓊᓗᓍᓕᓎᒉᓎᓡᓌᓎᓙᓝᓒᓘᓗᒗ"), ex);
        }
    }
}
