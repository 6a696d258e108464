using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using Stubs.LicenseServer;

namespace RenvaTia.Tests.Licensing
{
    /// <summary>The refusing licence-server stand-in on loopback, named as licence server, warehouse and activation host by
    /// the program's web client environment (a custom environment file, WebClientEnvironmentProvider.ConfigFile) while it lasts.</summary>
    sealed class LicenseServerEnvironment : IDisposable
    {
        // The provider keeps the environment it read for the process: it is cleared so that this file is read, and put
        // back afterwards
        private static readonly System.Reflection.FieldInfo[] environmentState = new[] { "selectedName", "custom" }
            .Select(n => typeof(WebClientEnvironmentProvider).GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)).ToArray();

        private readonly object[] oldEnvironment = environmentState.Select(f => f.GetValue(null)).ToArray();
        private readonly string oldConfigFile = WebClientEnvironmentProvider.ConfigFile;
        private readonly string configFile = Path.GetTempFileName();

        internal LicenseServerEnvironment()
        {
            Array.ForEach(environmentState, f => f.SetValue(null, null));
            new XElement("WebClientEnvironment",
                new XElement("Selected", "Custom"),
                new XElement("TangoUrl", Server.BasePath + "tango/"),
                new XElement("WarehouseUrl", Server.BasePath + "warehouse/"),
                new XElement("ActivationUrl", Server.BasePath + "activation/")).Save(configFile);
            WebClientEnvironmentProvider.ConfigFile = configFile;
        }

        internal LicenseServerStandIn Server { get; } = new LicenseServerStandIn();

        public void Dispose()
        {
            WebClientEnvironmentProvider.ConfigFile = oldConfigFile;
            File.Delete(configFile);
            Server.Dispose();
            for (int i = 0; i < environmentState.Length; i++)
            {
                environmentState[i].SetValue(null, oldEnvironment[i]);
            }
        }
    }
}
