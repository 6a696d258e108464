using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net.RestSharp;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RestSharp;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse.Messages
{
    /// <summary>
    /// Retrieves the messages the hub holds for this warehouse and shows them
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class HubMessageRetriever
    {
        private readonly IRestRequestFactory requestFactory;
        private readonly WarehouseApiClient apiClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public HubMessageRetriever(IRestRequestFactory requestFactory, WarehouseApiClient apiClient)
        {
            this.requestFactory = requestFactory;
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Retrieve the hub's messages and show each one to the user
        /// </summary>
        public async Task Retrieve(IWin32Window owner)
        {
            IRestRequest request = requestFactory.CreateRequest("messages", Method.GET);
            List<string> messages = await apiClient
                .ExecuteTypedRequest<List<string>>(request, new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "Messages"))
                .ConfigureAwait(true);

            foreach (string message in messages ?? new List<string>())
            {
                MessageHelper.ShowMessage(owner, message);
            }
        }
    }
}
