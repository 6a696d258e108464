using System;
using System.IO;
using System.Runtime.CompilerServices;
using RenvaTia.ApplicationCore;

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's module initializer mark (.NET Framework 4.8 does not have it)</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace RenvaTia.Tests.Services
{
    /// <summary>
    /// The program's start sets its instance and data folders before anything runs (InstanceIdentity.Run); the tests'
    /// process does the same, in a folder of its own, so that a class that reads them once (TelemetryFileLog, which the
    /// label step reaches in the processing tests) doesn't fail its type initialization for the rest of the run
    /// </summary>
    internal static class ProgramPaths
    {
        [ModuleInitializer]
        internal static void Initialize()
        {
            string root = Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"));
            InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
            AppDataPaths.Initialize(root, root, root);
        }
    }
}
