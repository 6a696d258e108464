using System.Reactive;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// Amazon SFP is enabled when its shipping service is registered: refreshed after logon (MainForm) and checked
    /// before an Amazon SFP shipment is processed
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class AmazonSfpService : ISfpService
    {
        private readonly IIndex<ShipmentTypeCode, ShipmentServiceBase> shipmentServices;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSfpService(IIndex<ShipmentTypeCode, ShipmentServiceBase> shipmentServices)
        {
            this.shipmentServices = shipmentServices;
        }

        /// <summary>
        /// Find whether the Amazon SFP shipping service is registered (again, when forced)
        /// </summary>
        public Task<Unit> RefreshAsync(bool force = false)
        {
            if (force || !IsEnabled)
            {
                IsEnabled = shipmentServices.TryGetValue(ShipmentTypeCode.AmazonSFP, out ShipmentServiceBase _);
            }

            return Task.FromResult(Unit.Default);
        }

        /// <summary>
        /// Whether the Amazon SFP shipping service was found
        /// </summary>
        public bool IsEnabled { get; set; }
    }
}
