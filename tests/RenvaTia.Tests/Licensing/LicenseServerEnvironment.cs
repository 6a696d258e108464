using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using Selteza.Shared.Utility;
using Stubs.LicenseServer;

namespace RenvaTia.Tests.Licensing
{
    /// <summary>The refusing licence-server stand-in on loopback, named as licence server, warehouse and activation host by
    /// the program's web client environment (a custom environment file, WebClientEnvironmentProvider.ConfigFile) while it lasts.</summary>
    sealed class LicenseServerEnvironment : IDisposable
    {
        private readonly string oldConfigFile = WebClientEnvironmentProvider.ConfigFile;
        private readonly string configFile = Path.GetTempFileName();

        internal LicenseServerEnvironment()
        {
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
        }

        /// <summary>The warehouse token from the licence server (no implementation stands in the program): refused, as the
        /// stand-in refuses every call.</summary>
        internal class RefusedToken : ITangoTokenAuthenticator
        {
            public Task<Result2<TokenResponse>> GetApiTokenForWarehouse() => Task.FromResult(Result2<TokenResponse>.FromError("refused"));
        }
    }
}
