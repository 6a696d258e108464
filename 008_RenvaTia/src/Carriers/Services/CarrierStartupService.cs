using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Carriers.FedEx;

namespace RenvaTia.Carriers.Services
{
    /// <summary>
    /// Runs the carrier services once a user has logged on
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class CarrierStartupService
    {
        private readonly IEnumerable<CarrierServiceBase> services;

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierStartupService(FedExSmartPostHubUpdater fedExHubUpdater)
        {
            services = new CarrierServiceBase[] { fedExHubUpdater };
        }

        /// <summary>
        /// Run each carrier service over the owner
        /// </summary>
        public void Initialize(IWin32Window owner)
        {
            foreach (CarrierServiceBase service in services)
            {
                service.ShowHubUpdateDialog(owner);
            }
        }
    }
}
