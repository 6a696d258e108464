using System;
using System.Net;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// Client of Asendia's web site: loads its page
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class AsendiaApiClient : IAsendiaApiClient
    {
        /// <summary>
        /// Asendia's web page
        /// </summary>
        public const string PageUrl = "https://www.asendia.com/";

        /// <summary>
        /// Whether Asendia's web page can be loaded
        /// </summary>
        public async Task<OperationResult> GetAccessiblePage()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    await client.DownloadStringTaskAsync(new Uri(PageUrl)).ConfigureAwait(false);
                }

                return OperationResult.Success();
            }
            catch (WebException ex)
            {
                return OperationResult.FromError(ex);
            }
        }
    }
}
