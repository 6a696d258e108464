using System.Diagnostics;
using log4net;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Runs a command without a window and logs its output
    /// </summary>
    public static class ProcessRunner
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ProcessRunner));

        /// <summary>
        /// Run the command with the given arguments and return its exit code
        /// </summary>
        public static int RunCommand(string arguments)
        {
            log.Info("Running command '" + arguments + "'");

            Process process = new Process();
            process.StartInfo = new ProcessStartInfo("rundll32.exe", arguments);
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.Start();

            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            log.Info(output);
            log.Info(string.Format("Command exited with code {0}", process.ExitCode));

            return process.ExitCode;
        }

        /// <summary>
        /// Start the program for the logged-on user, with the given arguments and working folder (each may be
        /// null), in a visible window or not. The process starts in this process's session and account.
        /// </summary>
        public static Process StartAsCurrentUser(string path, string arguments, string workingDirectory, bool visible)
        {
            log.Info("Starting '" + path + "'");

            ProcessStartInfo startInfo = new ProcessStartInfo(path, arguments ?? string.Empty)
            {
                WorkingDirectory = workingDirectory ?? string.Empty,
                CreateNoWindow = !visible,
                UseShellExecute = false
            };

            return Process.Start(startInfo);
        }
    }
}
