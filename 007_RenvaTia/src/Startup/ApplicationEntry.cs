using System;
using System.Diagnostics.CodeAnalysis;
using Selteza.Shared.StackTraceHelper;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using RenvaTia.AutoInstall;

namespace RenvaTia.Startup
{
    /// <summary>
    /// Entry point of the application
    /// </summary>
    static class ApplicationEntry
    {
        [STAThread]
        [SuppressMessage("CSharp.Analyzers", "CS4014: Because this call is not awaited, execution of the current method continues before the call is completed", Justification = "The main program method cannot be async")]
        static void Main(string[] args)
        {
            // This needs to happen early on for some rendering libraries, specifically BarcodeLib
            AssemblyResolver.EnableCode128Encoding(typeof(AutoInstallMarker).Assembly);

            // This is needed for NPE (masked edit textboxes) to work with Windows 7
            System.Windows.FrameworkCompatibilityPreferences.KeepTextBoxDisplaySynchronizedWithTextProperty = false;

            ContainerBootstrapper.BuildContainer();

            SingleInstanceGuard user = new SingleInstanceGuard("");
            if (user.IsInGroup("", false))
            {
                FlowReservoir.Enroll(true, true);
            }

            StartupRunner.FinishLaunch().GetAwaiter().GetResult();
        }
    }
}
