/*
 * Sends settings to the platform service, either as a plain post or as a post that carries extra
 * data, and logs the method and every token before each call. Both public methods pass the call to
 * SendRequest. It awaits the returned string and hands it to the response processor. An
 * ObjectDisposedException ends the call silently. Any other failure is shown to the user as an
 * error message, so the returned Task completes without a fault.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.Properties;
using RenvaTia.Stores.Platforms.Platform;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Uploads settings through the platform service
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class SettingsSubmitter : ISettingsUploader
    {
        private readonly IMessageHelper messageHelper;
        private readonly ILog log;
        private readonly PlatformApiClient platformApiClient;
        /// <summary>
        /// Receives the raw response string from every successful post.
        /// </summary>
        private readonly ResponseProcessor responseProcessor;

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsSubmitter"/> class.
        /// </summary>
        public SettingsSubmitter(IMessageHelper messageHelper,
            Func<Type, ILog> createLogger,
            PlatformApiClient platformApiClient,
            ResponseProcessor responseProcessor)
        {
            this.platformApiClient = platformApiClient;
            this.messageHelper = messageHelper;
            this.responseProcessor = responseProcessor;
            log = createLogger(typeof(SettingsSubmitter));
        }

        /// <summary>
        /// Send update to service
        /// </summary>
        public Task UploadSettingsAsync(string method, Dictionary<string, string> tokens)
        {
            // Every token key and value is written to the info log in full, joined as key, value
            // delimiter, value, separated by the list delimiter.
            log.Info($"Calling post with method {method} tokens {string.Join(Resources.InlineListDelimited, tokens.Select(t => t.Key + Resources.KeyValueDelimited + t.Value))}");
            // The lambda resumes on the captured context after the post, but SendRequest awaits it
            // with ConfigureAwait(false), so Process can run on a thread-pool thread.
            return SendRequest(async () => await platformApiClient.PostService(method, tokens).ConfigureAwait(true));
        }

        /// <summary>
        /// Send update to service, waiting for a response
        /// </summary>
        public Task UploadAccountSettingsAsync(string method, string additionalData, Dictionary<string, string> tokens)
        {
            log.Info($"Calling post service with response method {method} data {additionalData} tokens {string.Join(Resources.InlineListDelimited, tokens.Select(t => t.Key + Resources.KeyValueDelimited + t.Value))}");
            // This overload also sends additionalData with the tokens and logs it.
            return SendRequest(async () => await platformApiClient.PostServiceWithResponse(method, additionalData, tokens).ConfigureAwait(true));
        }

        /// <summary>
        /// Send the request and hand its response to the response processor
        /// </summary>
        private async Task SendRequest(Func<Task<string>> sendRequest)
        {
            try
            {
                // A failure in the post or in Process is caught by the handlers below.
                responseProcessor.Process(await sendRequest().ConfigureAwait(false));
            }
            catch (ObjectDisposedException)
            {
                // A disposed object ends the request with no message and no rethrow.
                return;
            }
            catch (Exception e)
            {
                // GetBaseException walks down to the innermost exception, so a wrapped network
                // error shows its underlying message. The exception is not rethrown.
                messageHelper.ShowError((e.GetBaseException().Message));
            }
        }
    }
}
