/*
 * Builds crash reports from an exception and either sends them to Azure Storage or returns them as
 * text for the user to copy. SubmitCrash picks a storage connection from the executing assembly's
 * major version, uploads the log file as a blob named after the log, then queues a JSON
 * SubmissionDetails message that carries the identifier, title, summary, exception tree,
 * environment and assembly list. The text builders share AppendException and AppendStackTrace,
 * which walk the exception chain recursively with growing indentation and unwrap
 * BackgroundException. CreateLogArchive zips the current logs and writes an encrypted copy whose
 * path ends in ".sws". Environment and database probes are each wrapped in Try, so one failing
 * probe drops only its own line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Microsoft.WindowsAzure.Storage.Queue;
using Newtonsoft.Json;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.Threading;
using Selteza.Shared;
using Selteza.Shared.Data;
using Selteza.Shared.Metrics;
using Selteza.Shared.Net;
using Selteza.Shared.StackTraceHelper;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using RenvaTia.Stores;
using Selteza.Shared.IO.Zip;
using Selteza.Shared.Security;
using Selteza.Shared.Win32;

namespace RenvaTia.ApplicationCore.Crashes
{
    /// <summary>
    /// Methods for dealing with crash submission.
    /// </summary>
    public static class CrashSubmitter
    {
        const string DefaultSubmissionUrl = "http://crashes.example/renvatia/crash.ashx";

        /// <summary>
        /// AppendException skips any exception property whose name contains "inner" in any letter
        /// case, because inner exceptions are written separately by its recursive call. This
        /// catches InnerException and would also hide a custom property such as InnerDetails.
        /// </summary>
        private static Regex propertyFilter = new Regex("inner", RegexOptions.IgnoreCase);

        /// <summary>
        /// Submit the given exception report
        /// </summary>
        public static CrashResponse SubmitCrash(Exception ex, string email, string logName, string filename)
        {
            CloudStorageAccount account;

            // The executing assembly is the one that contains this class. Its version both chooses
            // the storage endpoint and is reported in the details.
            Version version = Assembly.GetExecutingAssembly().GetName().Version;

            // If the connection string does not parse, nothing is uploaded or queued and no
            // exception is raised. The log is uploaded before the details message is queued, so
            // the blob named by LogName already exists when the message appears. An exception from
            // the upload propagates, and the message is then never queued.
            if (CloudStorageAccount.TryParse(GetConnectionString(version), out account))
            {
                UploadCrashLog(account, logName, filename, version);
                UploadCrashDetails(account, ex, email, logName, version);
            } 

            // Every path returns null, so callers learn about a failure only through exceptions.
            return null;
        }

        /// <summary>
        /// Uploads the crash log to Azure
        /// </summary>
        private static CloudStorageAccount UploadCrashLog(CloudStorageAccount account, string logName, string filename, Version version)
        {
            CloudBlobClient blobClient = account.CreateCloudBlobClient();

            CloudBlobContainer blobContainer = blobClient.GetContainerReference("submitted-crashes");
            // The blob is named by logName, so a second upload under the same name replaces the
            // earlier blob's contents.
            CloudBlockBlob blockBlob = blobContainer.GetBlockBlobReference(logName);

            // File.OpenRead throws if filename does not exist. That exception leaves SubmitCrash
            // before any details are queued.
            using (FileStream stream = File.OpenRead(filename))
            {
                blockBlob.UploadFromStream(stream);
            }

            // Returns the same account it was given. SubmitCrash does not use the result.
            return account;
        }

        /// <summary>
        /// Uploads the crash details to Azure
        /// </summary>
        private static void UploadCrashDetails(CloudStorageAccount account, Exception ex, string email, string logName, Version version)
        {
            // Collect some Extra information
            long physicalMemory = NativeMethods.GetMemorySize();

            // Background holds one of two fixed labels, the first when the active execution mode
            // has no user interface. Version uses Version.ToString, while the Identifier field
            // formats the version itself.
            SubmissionDetails details = new SubmissionDetails
                {
                    Identifier = BuildErrorDetails(ex),
                    Version = version.ToString(),
                    Email = email,
                    Background = !AppPaths.GetActiveExecutionMode().HasUserInterface() ? "86-7" : "Renvatia",
                    ExceptionTitle = GetExceptionTile(ex),
                    ExceptionSummary = GetExceptionSummary(ex),
                    Exception = GetExceptionDetails(ex),
                    Environment = GetEnvironment(),
                    Assemblies = GetAssemblyList(),
                    LogName = logName,
                    CustomerID = TelemetryReporter.GetUserId(),
                    InstanceID = InstanceIdentity.GetInstanceId().ToString("N"),
                    SessionID = TelemetryReporter.GetSessionId(),
                    OperatingSystem = Environment.OSVersion.ToString(),
                    Screens = Screen.AllScreens.Length.ToString(),
                    CPUs = Environment.ProcessorCount.ToString(),
                    PhysicalMemory = StringUtility.FormatByteCount(physicalMemory, "N0"),
                    ScreenDimensionsPrimary = string.Format("{0}x{1}", Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height),
                    ScreenDpiPrimary = PlatformInfo.GetSystemDpi()
                };

            CloudQueueClient queueClient = account.CreateCloudQueueClient();
            CloudQueue queue = queueClient.GetQueueReference("renvatia-crashes");

            // Creating the queue on demand lets the first submission succeed against a storage
            // account that has no queue yet.
            queue.CreateIfNotExists();

            // The message body is the whole SubmissionDetails object serialized to JSON. Its
            // Exception and Environment fields are multi-line text.
            queue.AddMessage(new CloudQueueMessage(JsonConvert.SerializeObject(details)));
        }

        /// <summary>
        /// Determines which Blob Storage endpoint should receive the crashlog
        /// </summary>
        private static string GetConnectionString(Version version)
        {
            // We will only push to the dev storage endpoint if
            // the major version is 0, meaning this is a dev 
            // build of the software
            bool isDevBuild = version.Major <= 0;

            if (isDevBuild)
            {
                return "UseDevelopmentStorage=true";
            }
            else
            {
                // Production build
                return "DefaultEndpointsProtocol=https;AccountName=YOUR_ACCOUNT_NAME;AccountKey=YOUR_ACCOUNT_KEY";
            }
        }

        /// <summary>
        /// Generates an identifier to represent the provided exception object
        /// </summary>
        public static string BuildErrorDetails(Exception ex)
        {
            if (ex == null)
            {
                // BuildFullReport calls this method first, so a null exception makes it throw as
                // well.
                throw new ArgumentNullException("ex");
            }

            // Unwrap the exception if it came from the background thread
            BackgroundException wrapped = ex as BackgroundException;
            if (wrapped != null)
            {
                // The identifier describes the real exception rather than the wrapper raised on
                // the invoking thread.
                ex = wrapped.ActualException;
            }

            StringBuilder sb = new StringBuilder();

            // Record the version
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            string versionText = string.Format(
                "{0}.{1}.{2}.{3}",
                version.Major,
                version.Minor,
                version.Build,
                version.Revision);

            sb.AppendFormat("Version: {0}", versionText);

            // Record the exception type
            sb.Append(ex.GetType().Name);

            // Just include the message - not the inner exception. No need to make it super big.
            sb.AppendFormat("Message: {0}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : "");

            // Record the stack trace
            sb.AppendFormat("StackTrace: {0}", ex.StackTrace);

            // The identifier includes the version and the full stack trace. The same exception
            // type and message therefore give different identifiers when thrown from different
            // places or in different builds.
            return sb.ToString();
        }

        /// <summary>
        /// Get an exception signature from the given stack trace
        /// </summary>
        private static string GetExceptionSignature(string stackTrace)
        {
            // Returns the first stack frame that mentions " RenvaTia" and does not start with an
            // ignored prefix or type name. A null or whitespace trace, or no qualifying frame,
            // gives null, which GetExceptionSummary prints as "N/A".
            if (!string.IsNullOrWhiteSpace(stackTrace))
            {
                Regex regex = new Regex("(.* RenvaTia.*)\\(", RegexOptions.IgnoreCase);

                // Splitting on both '\n' and '\r' leaves empty strings between CRLF pairs. Those
                // strings never match the pattern, so they are skipped without special handling.
                string[] lines = stackTrace.Split(new[] { '\n', '\r' });
                foreach (string line in lines)
                {
                    Match match = regex.Match(line);
                    if (match.Success)
                    {
                        // The greedy pattern captures everything before the last "(" on the line,
                        // leading spaces included. For example, "   at
                        // RenvaTia.Stores.StoreLookup.Load(Int32 id)" yields "   at
                        // RenvaTia.Stores.StoreLookup.Load".
                        string summary = match.Groups["1"].Value;

                        List<string> ignoreStrings = new List<string>
                        {
                            "at Selteza.",
                            "at System.",
                            "at Divelements.",
                            "at Microsoft",
                            "at ActiproSoftware.",
                            "at DevExpress.",
                            "at ComponentFactory.",
                            "at System.",
                        };

                        List<Type> ignoreTypes = new List<Type>
                        {
                            typeof(DataConnection2)
                        };

                        // A frame that starts with a listed prefix or with a listed type's full
                        // name is passed over, and the scan continues with the next matching line.
                        if (ignoreStrings.Any(s => summary.StartsWith(s, StringComparison.OrdinalIgnoreCase)) ||
                            ignoreTypes.Any(t => summary.StartsWith(t.FullName ?? string.Empty, StringComparison.OrdinalIgnoreCase)))
                        {
                            continue;
                        }

                        return summary;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Get the exception report from the given exception for use in pasting the clipboard
        /// </summary>
        public static string BuildFullReport(Exception exception, string notes)
        {
            StringBuilder sb = new StringBuilder();

            // The report is laid out in this order: identifier, notes, exception tree, optional
            // connection text, environment, then the assembly list.
            sb.AppendLine($"Identifier: {BuildErrorDetails(exception)}");
            sb.AppendLine();

            sb.AppendLine("Notes:");
            if (string.IsNullOrEmpty(notes))
            {
                sb.AppendLine("    <none>");
            }
            else
            {
                foreach (string line in notes.Split(new[] { '\n' }))
                {
                    sb.AppendLine($"    {line.TrimEnd()}");
                }
            }

            sb.AppendLine();
            AppendException(exception, sb, "");

            AddStoreList(sb);

            sb.AppendLine("--------- Environment ---------");
            sb.Append(GetEnvironment());

            sb.AppendLine();
            sb.AppendLine("------------ Assemblies ------------");
            sb.Append(GetAssemblyList());

            return sb.ToString();
        }

        /// <summary>
        /// Adds the connection description to the provided string builder.
        /// </summary>
        private static void AddStoreList(StringBuilder sb)
        {
            // Runs only when an active connection manager exists. It writes that instance's
            // connection string as formatted by SqlLogWriter.FormatForLog, with blank lines around
            // it.
            if (ConnectionManager3.HasActiveInstance())
            {
                sb.AppendLine();
                sb.AppendLine(SqlLogWriter.FormatForLog(ConnectionManager3.GetActiveInstance().AuthenticationMode.GetSqlConnectionString()));
                sb.AppendLine();
            }
        }

        /// <summary>
        /// Create an encrypted zip archive consisting of the current logs and the newest files of each log folder.
        /// </summary>
        public static string CreateLogArchive()
        {
            ZipArchive2 archive = new ZipArchive2();
            // The archive uses compression level 9.
            archive.SetCompressionLevel(9);

            DirectoryInfo logsDirectory = new DirectoryInfo(AppDataPaths.GetCommonSharedFolder());

            // Get the file for each of the top level logs
            foreach (string filename in Directory.GetFiles(LoggingManager.GetLogFolder()))
            {
                archive.GetEntries().Add(new ZipFileEntry(filename, logsDirectory));
            }

            // Now get each of the child folders and pull out the newest 6 files from each folder
            foreach (string folderName in Directory.GetDirectories(LoggingManager.GetLogFolder()))
            {
                // Reads one level of subfolders and keeps the six most recently created entries of
                // each. A folder holding ten files contributes six, and a folder holding four
                // contributes all four.
                IEnumerable<FileInfo> files = Directory.GetFileSystemEntries(folderName)
                    .Select(x => new FileInfo(x))
                    .OrderByDescending(x => x.CreationTime)
                    .Take(6);

                foreach (FileInfo info in files)
                {
                    archive.GetEntries().Add(new ZipFileEntry(info.FullName, logsDirectory));
                }
            }

            string archiveName = Path.Combine(AppDataPaths.CreateTempFolder(), "RenvatiaCrashReport.zip");
            archive.Save(archiveName);

            // The zip is saved first, and EncryptLogFiles then writes an encrypted copy beside it.
            EncryptLogFiles(archiveName);

            // The returned path must use the same suffix that EncryptLogFiles appends, or it will
            // name a file that was never written.
            return archiveName + ".sws";
        }

        /// <summary>
        /// Encrypts the Log files.
        /// </summary>
        /// <param name="archivePath">The archive path.</param>
        private static void EncryptLogFiles(string archivePath)
        {

            // The output name is the archive path with ".sws" appended, which is the path
            // CreateLogArchive returns.
            string newFile = archivePath + ".sws";

            using (FileStream input = new FileStream(archivePath, FileMode.Open))
            using (FileStream output = new FileStream(newFile, FileMode.OpenOrCreate))
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // The cipher factory is resolved from a new lifetime scope. The scope is disposed
                // with the streams when the using block ends, which happens after encryption
                // completes.
                ICipherFactory crypto = scope.Resolve<ICipherFactory>();
                crypto.CreateStreamed().EncryptStream(input, output);
            }
        }

        /// <summary>
        /// Gets the name of the exception.
        /// </summary>
        private static string GetExceptionTile(Exception exception)
        {
            // Unwrap the exception if it came from the background thread
            BackgroundException wrapped = exception as BackgroundException;
            if (wrapped != null)
            {
                exception = wrapped.ActualException;
            }

            // Formats the unwrapped exception as "Type - Message", for example
            // "InvalidOperationException - Sequence contains no elements".
            return $"{exception.GetType().Name} - {exception.Message}";
        }

        /// <summary>
        /// Gets the exception summary of the provided exception
        /// </summary>
        private static string GetExceptionSummary(Exception exception)
        {
            // Unwrap the exception if it came from the background thread
            BackgroundException wrapped = exception as BackgroundException;
            if (wrapped != null)
            {
                exception = wrapped.ActualException;
            }

            // Only the unwrapped exception and its own inner chain are described. Each entry reads
            // "signature - type - message".
            StringBuilder notes = new StringBuilder();

            // Include the first exception signature in the notes if we were able to come up with one
            notes.AppendFormat(
                "Exception: {0} - {1} - {2}",
                GetExceptionSignature(exception.StackTrace) ?? "N/A",
                exception.GetType().Name,
                exception.Message);

            // Add all of the inner exceptions in with their signatures
            for (Exception ex = exception.InnerException; ex != null; ex = ex.InnerException)
            {
                notes.AppendLine();
                notes.AppendLine("\tFrom Inner Exception");
                notes.AppendFormat(
                    "\t{0} - {1} - {2}",
                    GetExceptionSignature(ex.StackTrace) ?? "N/A",
                    ex.GetType().Name,
                    ex.Message);
            }

            return notes.ToString();
        }

        /// <summary>
        /// Gets the clipboard string that the user can copy and paste for a crash
        /// </summary>
        public static string GetExceptionDetails(Exception ex)
        {
            StringBuilder text = new StringBuilder();
            // Produces the same exception tree and connection text as BuildFullReport, but without
            // the identifier, notes, environment or assembly list.
            AppendException(ex, text, "");

            AddStoreList(text);

            return text.ToString();
        }
        
        /// <summary>
        /// Appends the given exception's information to the specified string builder
        /// </summary>
        private static void AppendException(Exception ex, StringBuilder text, string linePrefix)
        {
            // Writes the type name first. It then takes either the background path or the path of
            // properties, stack trace and recursive inner exception. Passing a null exception
            // throws NullReferenceException here.
            text.AppendFormat("{0}{1}", linePrefix, ex.GetType().Name);
            text.AppendLine();

            BackgroundException backgroundException = ex as BackgroundException;

            // Handle BackgroundExceptions specially
            if (backgroundException != null)
            {
                text.AppendFormat("{0}<background exception - invoking thread>", linePrefix);
                text.AppendLine();

                // The actual exception is written as a full nested tree. Its prefix grows by the
                // literal marker, so every one of its lines shows where it came from.
                AppendException(backgroundException.ActualException, text, linePrefix + "<background exception - actual> ");

                text.AppendFormat("{0}", linePrefix);
                text.AppendLine();
                text.AppendFormat("{0}<background exception - invoking thread stack trace>", linePrefix);
                text.AppendLine();

                // The invoking thread's trace is written with the causality chain as its extended
                // stack.
                AppendStackTrace(
                    backgroundException.InvokingThreadTrace.ToString(),
                    text,
                    linePrefix,
                    "<background - invoking thread stack trace>: ",
                    backgroundException.CausalityChain);

                // Returning here means the wrapper's own properties and inner exceptions are not
                // written.
                return;
            }

            foreach (PropertyInfo property in ex.GetType().GetProperties())
            {
                if (propertyFilter.Match(property.Name).Success)
                {
                    continue;
                }

                // Values are read through reflection, so every public instance property is
                // covered, including those of derived exception types.
                object value = property.GetValue(ex, null);

                if (value != null)
                {
                    // Continuation lines are indented under the prefix plus two spaces. With
                    // prefix "  ", the value "a\nb" becomes "a\n    b".
                    string propertyValue = value.ToString().Replace("\n", string.Format("\n{0}  ", linePrefix));

                    // Prepend each line with an indication of the property it came from
                    text.AppendFormat("{0}  [{1}.{2}]: {3}", linePrefix, "Exception", property.Name, propertyValue);
                    text.AppendLine();
                }
            }

            text.AppendFormat("{0}", linePrefix);
            text.AppendLine();
            // Non-background exceptions at every nesting level receive FlowReservoir.ExtendedStack
            // as their extended stack text.
            AppendStackTrace(ex.StackTrace, text, linePrefix, "", FlowReservoir.ExtendedStack);

            if (ex.InnerException != null)
            {
                text.AppendFormat("{0}", linePrefix);
                text.AppendLine();
                // Each level of inner exception adds two more spaces: the outer exception uses "",
                // its inner uses "  ", and the next uses "    ".
                AppendException(ex.InnerException, text, linePrefix + "  ");
            }
        }

        /// <summary>
        /// Format the given stack trace text and append it to the string builder.  Each line will be prefixed with the given prefix
        /// </summary>
        private static void AppendStackTrace(string stackTrace, StringBuilder text, string linePrefix, string tracePrefix, string extendedStack)
        {
            // An empty trace still writes one line holding only the prefixes, so the section is
            // never missing.
            if (string.IsNullOrEmpty(stackTrace))
            {
                text.AppendFormat("{0}  {1}", linePrefix, tracePrefix);
                text.AppendLine();
            }
            else
            {
                string[] lines = stackTrace.Split(new[] { '\n', '\r' });
                foreach (string line in lines)
                {
                    if (!string.IsNullOrEmpty(line))
                    {
                        // Blank lines are dropped. Each remaining line is trimmed and then written
                        // after linePrefix, two spaces and tracePrefix.
                        text.AppendFormat("{0}  {1}{2}", linePrefix, tracePrefix, line.Trim());
                        text.AppendLine();
                    }
                }
            }

            // The extended stack gets its own header and the same prefixing. Whitespace-only lines
            // are filtered out before trimming.
            if (!string.IsNullOrEmpty(extendedStack))
            {
                text.AppendLine();
                text.AppendLine(linePrefix + tracePrefix + "Extended Stack:");

                string[] lines = extendedStack.Split(new[] { '\n', '\r' }).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();

                foreach (string line in lines)
                {
                    text.AppendFormat("{0}  {1}{2}", linePrefix, tracePrefix, line.Trim());
                    text.AppendLine();
                }
            }
        }

        /// <summary>
        /// Gets information about the application environment - version, OS, etc
        /// </summary>
        [ActionTiming]
        private static string GetEnvironment()
        {
            // The memory size is read once, outside any Try, and then used by the guarded line
            // below. The fixed lines that follow are not guarded, so an exception in any of them
            // propagates out of the method.
            long physicalMemory = NativeMethods.GetMemorySize();

            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("OS: {0}\r\n", Environment.OSVersion.VersionString);
            sb.AppendFormat("Framework Version: {0}\r\n", PlatformInfo.GetFrameworkVersion());
            sb.AppendFormat("OS Architecture: {0}\r\n", PlatformInfo.GetOSArchitecture());
            sb.AppendFormat("Process Architecture: {0}\r\n", PlatformInfo.GetProcessArchitecture());
            sb.AppendFormat("Runtime Version: {0}\r\n", PlatformInfo.GetRuntimeVersion());
            sb.AppendFormat("AllowedUILanguage: {0}\r\n", Thread.CurrentThread.CurrentCulture);
            sb.AppendFormat("InstalledUILanguage: {0}\r\n", Thread.CurrentThread.CurrentUICulture);
            sb.AppendFormat("MachineName: {0}\r\n", Environment.MachineName);
            sb.AppendFormat("Windows Username: {0}\r\n", Environment.UserName);
            sb.AppendFormat("Windows Domain Name: {0}\r\n", Environment.UserDomainName);
            sb.AppendFormat("Is User Interactive: {0}\r\n", Environment.UserInteractive);

            // Wrap each part of getting metadata in a try/catch so an error in any of these doesn't prevent the rest of the report

            Try(() => sb.AppendFormat("Stores: {0}\r\n", GetStoreLicenses()));
            Try(() => sb.AppendFormat("Execution Mode: {0}\r\n", AppPaths.GetActiveExecutionMode().Name));
            Try(() => sb.AppendFormat("Application Build: {0}\r\n", AppPaths.GetActiveExecutionMode().Name));
            Try(() => sb.AppendFormat("Background: {0}\r\n", !AppPaths.GetActiveExecutionMode().HasUserInterface()));
            Try(() => sb.AppendFormat("IP Address(es): {0}\r\n", new ClientIpResolver().GetLocalAddresses()));
            Try(() => sb.AppendFormat("Customer ID: {0:n}\r\n", TelemetryReporter.GetUserId()));
            Try(() => sb.AppendFormat("Instance ID: {0}\r\n", InstanceIdentity.GetInstanceId().ToString("N")));
            Try(() => sb.AppendFormat("Operating System: {0}\r\n", Environment.OSVersion.ToString()));
            Try(() => sb.AppendFormat("Session ID: {0:n}\r\n", TelemetryReporter.GetSessionId()));
            Try(() => sb.AppendFormat("Screens: {0}\r\n", Screen.AllScreens.Length.ToString()));
            Try(() => sb.AppendFormat("CPUs: {0}\r\n", Environment.ProcessorCount.ToString()));
            Try(() => sb.AppendFormat("Physical Memory: {0}\r\n", StringUtility.FormatByteCount(physicalMemory, "N0")));
            Try(() => sb.AppendFormat("Primary Screen: {0}\r\n", string.Format("{0}x{1}", Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height)));
            Try(() => sb.AppendFormat("Primary Screen DPI: {0}\r\n", PlatformInfo.GetSystemDpi()));

            AppendDatabaseInfo(sb);

            return sb.ToString();
        }

        /// <summary>
        /// Appends the database information to the target StringBuilder if there is an active connection.
        /// </summary>
        private static void AppendDatabaseInfo(StringBuilder text)
        {
            // GetActiveInstance is called again for each line. Any single query that throws, such
            // as one against an unreachable server, leaves only that line out.
            if (ConnectionManager3.HasActiveInstance())
            {
                Try(() => text.AppendFormat("Server: {0}\r\n", ConnectionManager3.GetActiveInstance().AuthenticationMode.ServerInstance));
                Try(() => text.AppendFormat("Database: {0}\r\n", ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName));
                Try(() => text.AppendFormat("SchemaVersion: {0}\r\n", VersionInfo.GetInstalledSchemaVersion()));
                Try(() => text.AppendFormat("SQL Server Edition: {0}\r\n", ConnectionManager3.GetActiveInstance().GetServerEdition()));
                Try(() => text.AppendFormat("SQL Server Version: {0}\r\n", ConnectionManager3.GetActiveInstance().GetServerVersion()));
                Try(() => text.AppendFormat("Sysadmin Rights: {0}\r\n", ConnectionManager3.GetActiveInstance().HasSysadminRights()));
            }
            else
            {
                Try(() => text.AppendFormat("SQL Session is not configured.\r\n"));
            }
        }

        /// <summary>
        /// Gets the licenses of all stores
        /// </summary>
        private static string GetStoreLicenses()
        {
            // Joins the licenses with single spaces, so licenses A, B and C give "A B C".
            // Aggregate without a seed throws on an empty sequence; the Try in GetEnvironment then
            // omits the Stores line when there are no stores.
            return StoreLookup.GetAllStores().Select(x => x.License).Aggregate((x, y) => x + " " + y);
        }

        /// <summary>
        /// Tries to run the provided operation.  If it throws, the exception is ignored.
        /// </summary>
        private static void Try(System.Action action)
        {
            // The bare catch swallows every exception the action throws. The action runs
            // synchronously on the calling thread.
            try
            {
                action();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gets the assembly list.
        /// </summary>
        private static string GetAssemblyList()
        {
            StringBuilder sb = new StringBuilder();

            // Lists every assembly loaded in the current AppDomain when the method is called, one
            // FullName per line. Assemblies loaded lazily before the crash are included.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                sb.AppendLine(assembly.FullName);
            }

            return sb.ToString();
        }
    }
}
