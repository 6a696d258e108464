using System;
using System.Net;
using Selteza.Shared.AutoUpdate;
using Selteza.Shared.ComponentRegistration;
using log4net;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Schedules an update of this instance with the update server (UpdateRegistration's outside host), which applies it
    /// </summary>
    [ComponentRegistration]
    public class AutoUpdateService
    {
        static readonly ILog log = LogManager.GetLogger(typeof(AutoUpdateService));
        readonly string instanceId;

        /// <summary>
        /// Constructor
        /// </summary>
        public AutoUpdateService(string instanceId)
        {
            this.instanceId = instanceId;
        }

        /// <summary>
        /// When the program exits, hand the update server the arguments (json) the update of this instance runs with
        /// </summary>
        public void ScheduleUpdateOnExit(string arguments)
        {
            AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.QueryString.Add("instance", instanceId);
                        client.Headers[HttpRequestHeader.ContentType] = "application/json";
                        client.UploadString(UpdateRegistration.ServerUrl + "schedule", arguments);
                    }
                }
                catch (WebException ex)
                {
                    log.Warn("Could not schedule the update with the update server: " + ex.Message);
                }
            };
        }
    }
}
