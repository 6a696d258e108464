using System;
using System.Net;
using Selteza.Shared.AutoUpdate;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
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
        Action<string> completedCallback;

        /// <summary>
        /// Constructor
        /// </summary>
        public AutoUpdateService(string instanceId)
        {
            this.instanceId = instanceId;
        }

        /// <summary>
        /// Ask the update server to update this instance to the given version
        /// </summary>
        public OperationResult Update(string version)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.QueryString.Add("instance", instanceId);
                    client.QueryString.Add("version", version);
                    client.UploadString(UpdateRegistration.ServerUrl + "update", string.Empty);
                }

                return OperationResult.FromSuccess();
            }
            catch (WebException ex)
            {
                return OperationResult.FromError(ex.Message);
            }
        }

        /// <summary>
        /// The callback that is handed the update server's status of this instance's update
        /// </summary>
        public void SetCompletedCallback(Action<string> callback) => completedCallback = callback;

        /// <summary>
        /// Ask the update server for the status of this instance's update and hand it to the callback
        /// </summary>
        public void Update()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.QueryString.Add("instance", instanceId);
                    completedCallback?.Invoke(client.DownloadString(UpdateRegistration.ServerUrl + "status"));
                }
            }
            catch (WebException ex)
            {
                log.Warn("Could not read the update's status from the update server: " + ex.Message);
            }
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
