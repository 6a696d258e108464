using System;
using System.Configuration;
using System.Net;
using System.Reflection;
using log4net;

namespace Selteza.Shared.AutoUpdate
{
    /// <summary>
    /// The update server (an outside host: the UpdateUrl setting, loopback unless set) and this installation's
    /// registration with it
    /// </summary>
    public static class UpdateRegistration
    {
        static readonly ILog log = LogManager.GetLogger(typeof(UpdateRegistration));

        /// <summary>
        /// The update server's address
        /// </summary>
        public static string ServerUrl => ConfigurationManager.AppSettings["UpdateUrl"] ?? "https://127.0.0.1:5443/update/";

        /// <summary>
        /// The running version, or null when there is no entry assembly
        /// </summary>
        public static Version CurrentVersion => Assembly.GetEntryAssembly()?.GetName().Version;

        /// <summary>
        /// Tell the update server that this instance runs the current version
        /// </summary>
        public static void Register(Guid instanceId) => Register(instanceId.ToString("D"));

        /// <summary>
        /// Tell the update server that this instance runs the current version
        /// </summary>
        public static void Register(string instanceId)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.QueryString.Add("instance", instanceId);
                    client.QueryString.Add("version", CurrentVersion?.ToString() ?? string.Empty);
                    client.UploadString(ServerUrl + "register", string.Empty);
                }
            }
            catch (WebException ex)
            {
                log.Warn("Could not register the installation with the update server: " + ex.Message);
            }
        }
    }
}
