namespace RenvaTia.ApplicationCore.Licensing.WebClientEnvironments
{
    /// <summary>
    /// The addresses of the licence server, the warehouse and the activation service that the program talks to
    /// </summary>
    public class WebClientEnvironment
    {
        /// <summary>
        /// Name of the environment ("Custom" is the one the user edits)
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Address of the licence server
        /// </summary>
        public string TangoUrl { get; set; }

        /// <summary>
        /// Address of the warehouse API
        /// </summary>
        public string WarehouseUrl { get; set; }

        /// <summary>
        /// Address of the activation service
        /// </summary>
        public string ActivationUrl { get; set; }

        /// <summary>
        /// Address of the web client (its help pages: the platform store control links to them)
        /// </summary>
        public string WebsiteAppUri { get; set; }

        /// <summary>
        /// Address of the proxy that forwards store API calls
        /// </summary>
        public string ProxyUrl { get; set; }

        /// <summary>
        /// Whether the licence server's certificate is checked before each call
        /// </summary>
        public bool ForcePreCallCertificationValidation { get; set; }

        /// <summary>
        /// Checks the licence server's certificate
        /// </summary>
        public IHttpLicenseClient TangoSecurityValidator { get; set; }

        /// <summary>
        /// User name sent in the licence server's request headers
        /// </summary>
        public string HeaderRenvaTiaUsername { get; set; }

        /// <summary>
        /// Password sent in the licence server's request headers
        /// </summary>
        public string HeaderRenvaTiaPassword { get; set; }

        /// <summary>
        /// SOAPAction header of the licence server's requests
        /// </summary>
        public string SoapAction { get; set; }
    }
}
