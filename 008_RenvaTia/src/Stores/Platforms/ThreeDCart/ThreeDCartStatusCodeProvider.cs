using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using log4net;

namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    /// <summary>
    /// ThreeDCart online update status code provider.
    /// </summary>
    public class ThreeDCartStatusCodeProvider : OnlineUpdateStatusCodeProviderBase<int>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ThreeDCartStatusCodeProvider));

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="store"></param>
        public ThreeDCartStatusCodeProvider(ThreeDCartStoreEntity store)
            : base(store, ThreeDCartStoreFields.StatusCodes)
        {
        }

        /// <summary>
        /// Gets a dictionary containing the StatusCodeID and Name for each status code retrieved from ThreeDCart.
        /// </summary>
        /// <returns>A key-value pair of the StatusCodeID and the StatusCode name</returns>
        protected override Dictionary<int, string> LoadStatusCodes()
        {
            try
            {
                Dictionary<int, string> statusCodes = new Dictionary<int, string>();
                ThreeDCartWebClient webClient = new ThreeDCartWebClient((ThreeDCartStoreEntity)Store, null);

                foreach (ThreeDCartOrderStatusEntity status in webClient.GetOrderStatuses())
                {
                    statusCodes.Add(status.ThreeDCartOrderStatusID, status.Name);
                }

                return statusCodes;
            }
            catch (ThreeDCartException ex)
            {
                log.ErrorFormat("Failed to retrieve order statuses for last modified date : {0}", ex);
                return null;
            }
        }
    }
}
