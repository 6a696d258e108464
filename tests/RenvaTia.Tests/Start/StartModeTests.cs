using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.ExecutionMode;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>
    /// The start of AppPaths.Main: the mode the command line chooses, and the installation checks that may stop it
    /// </summary>
    public class StartModeTests
    {
        static ExecutionModeEvent Create(params string[] args) =>
            new ExecutionModeFactory(CommandLineOptions2.Parse(args)).Create();

        [Fact]
        public void ArgumentsChooseServiceCommandOrDesktopMode()
        {
            Assert.IsType<ServiceExecutionMode>(Create("RenvaTia.exe", "-nScheduler", "/exceptions=2"));
            Assert.IsType<CommandExecutionMode>(Create("RenvaTia.exe", "-c", "updateschema"));
            Assert.IsType<DesktopHost>(Create("RenvaTia.exe", "/crashcount=1"));

            Assert.Throws<CommandLineCommandArgumentException>(() => Create("RenvaTia.exe", "-nScheduler", "/help"));
        }

        // The program run as it starts (AppPaths.Main with an instance given, the installer's registry key being absent):
        // this machine's process is 64-bit, so past the culture checks the start stops at the 32-bit requirement
        [Fact]
        public void InstallCheckStopsTheStartAtTheFirstUnmetRequirement()
        {
            Assert.Contains("'United States (English)'", RunUntilInstallCheck("fr_FR.UTF-8"));
            Assert.Contains(Environment.Is64BitProcess ? "requires the 32-bit .NET framework" : "is not a valid command", RunUntilInstallCheck("en_US.UTF-8"));
        }

        // The first error the program logs after starting with the given locale
        static string RunUntilInstallCheck(string locale)
        {
            string session = Guid.NewGuid().ToString();
            // the session id that the installer writes (HKLM default value) and InstanceIdentity reads, as ./start writes it;
            // Mono keeps a write in memory for a while, so it is written out (Flush) before the program is started
            if (Microsoft.Win32.Registry.LocalMachine.GetValue("") == null)
            {
                Microsoft.Win32.Registry.LocalMachine.SetValue("", Guid.NewGuid().ToString("D"));
                Microsoft.Win32.Registry.LocalMachine.Flush();
            }
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "008_RenvaTia", "bin", "Debug", "RenvaTia.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", $"\"{exe}\" /instance={session} -c nosuchcommand")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            info.EnvironmentVariables["LANG"] = locale;
            info.EnvironmentVariables["LC_ALL"] = locale;

            using (Process process = Process.Start(info))
            {
                string errors = process.StandardError.ReadToEnd();
                Assert.True(process.WaitForExit(120000));
                Assert.True((Environment.Is64BitProcess ? 0 : 255) == process.ExitCode, errors);
            }

            string logs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "RenvaTia", "Log");
            foreach (string file in Directory.GetFiles(logs, "RenvaTia.log", SearchOption.AllDirectories))
            {
                string[] lines = File.ReadAllLines(file);
                int at = Array.FindIndex(lines, l => l.Contains("Session Id: " + session));
                if (at >= 0)
                {
                    return lines.Skip(at).FirstOrDefault(l => l.Contains(" ERROR ")) ?? "";
                }
            }

            return "";
        }
    }
}
