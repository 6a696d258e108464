using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace RenvaTia.ApplicationCore.Licensing.WebClientEnvironments
{
    /// <summary>
    /// Knows the web client environments (the licence server's addresses) and which one is in use. The production
    /// addresses come from the settings TangoUrl, WarehouseUrl, ActivationUrl, ProxyUrl and WebsiteAppUrl (this machine when unset);
    /// the "Custom" environment holds the addresses the user entered, kept in a file beside the program's data.
    /// </summary>
    public class WebClientEnvironmentProvider : IWebClientEnvironmentFactory
    {
        private const string CustomName = "Custom";
        private static string selectedName;
        private static WebClientEnvironment custom;
        private readonly IHttpLicenseClient certificateValidator;

        /// <summary>
        /// Constructor
        /// </summary>
        public WebClientEnvironmentProvider(IHttpLicenseClient certificateValidator)
        {
            this.certificateValidator = certificateValidator;
        }

        /// <summary>
        /// File where the selected environment is kept
        /// </summary>
        public static string ConfigFile { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RenvaTia", "WebClientEnvironment.xml");

        /// <summary>
        /// The environment in use
        /// </summary>
        public WebClientEnvironment Get()
        {
            LoadConfigFile();
            return GetAvailableEnvironments().FirstOrDefault(x => x.Name == selectedName) ?? CreateProduction();
        }

        /// <summary>
        /// Every environment the user can choose
        /// </summary>
        public List<WebClientEnvironment> GetAvailableEnvironments()
        {
            LoadConfigFile();
            return new List<WebClientEnvironment> { CreateProduction(), custom ?? CreateEnvironment(CustomName, null, null, null) };
        }

        /// <summary>
        /// Make the given environment the one in use
        /// </summary>
        public void Save(WebClientEnvironment environment)
        {
            selectedName = environment.Name;

            if (environment.Name == CustomName)
            {
                custom = environment;
            }
        }

        /// <summary>
        /// Write the environment in use (and the custom addresses) to the file
        /// </summary>
        public void SaveConfigFile()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            new XElement("WebClientEnvironment",
                new XElement("Selected", selectedName),
                new XElement("TangoUrl", custom?.TangoUrl),
                new XElement("WarehouseUrl", custom?.WarehouseUrl),
                new XElement("ActivationUrl", custom?.ActivationUrl)).Save(ConfigFile);
        }

        /// <summary>
        /// Read the file written by SaveConfigFile, once
        /// </summary>
        private void LoadConfigFile()
        {
            if (selectedName != null || !File.Exists(ConfigFile))
            {
                return;
            }

            XElement root = XElement.Load(ConfigFile);
            custom = CreateEnvironment(CustomName, (string) root.Element("TangoUrl"), (string) root.Element("WarehouseUrl"), (string) root.Element("ActivationUrl"));
            selectedName = (string) root.Element("Selected");
        }

        /// <summary>
        /// The production environment, its addresses from the settings
        /// </summary>
        private WebClientEnvironment CreateProduction() =>
            CreateEnvironment("Production",
                ConfigurationManager.AppSettings["TangoUrl"] ?? "https://127.0.0.1:5443/tango/",
                ConfigurationManager.AppSettings["WarehouseUrl"] ?? "https://127.0.0.1:5443/warehouse/",
                ConfigurationManager.AppSettings["ActivationUrl"] ?? "https://127.0.0.1:5443/activation/");

        /// <summary>
        /// An environment with the given addresses
        /// </summary>
        private WebClientEnvironment CreateEnvironment(string name, string tangoUrl, string warehouseUrl, string activationUrl) =>
            new WebClientEnvironment
            {
                Name = name,
                TangoUrl = tangoUrl,
                WarehouseUrl = warehouseUrl,
                ActivationUrl = activationUrl,
                WebsiteAppUri = ConfigurationManager.AppSettings["WebsiteAppUrl"] ?? "https://127.0.0.1:5443/app/",
                ProxyUrl = ConfigurationManager.AppSettings["ProxyUrl"] ?? "https://127.0.0.1:5443/proxy/",
                ForcePreCallCertificationValidation = true,
                TangoSecurityValidator = certificateValidator,
                HeaderRenvaTiaUsername = ConfigurationManager.AppSettings["TangoUsername"],
                HeaderRenvaTiaPassword = ConfigurationManager.AppSettings["TangoPassword"],
                SoapAction = string.Empty
            };
    }
}
