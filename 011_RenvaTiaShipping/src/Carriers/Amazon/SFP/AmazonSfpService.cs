using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// Whether Amazon SFP labels can be created: checked before an Amazon SFP shipment is processed
    /// </summary>
    public interface IAmazonSfpService
    {
        /// <summary>
        /// Find whether the Amazon SFP shipping service is available (again, when forced)
        /// </summary>
        Task Initialize(bool force);

        /// <summary>
        /// Whether the Amazon SFP shipping service was found available
        /// </summary>
        bool IsInitialized();
    }

    /// <summary>
    /// Amazon SFP is ready when its shipping service is registered
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class AmazonSfpService : IAmazonSfpService
    {
        private readonly IIndex<ShipmentTypeCode, ShipmentServiceBase> shipmentServices;
        private bool initialized;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSfpService(IIndex<ShipmentTypeCode, ShipmentServiceBase> shipmentServices)
        {
            this.shipmentServices = shipmentServices;
        }

        /// <summary>
        /// Find whether the Amazon SFP shipping service is registered
        /// </summary>
        public Task Initialize(bool force)
        {
            if (force || !initialized)
            {
                initialized = shipmentServices.TryGetValue(ShipmentTypeCode.AmazonSFP, out ShipmentServiceBase _);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Whether the Amazon SFP shipping service was found
        /// </summary>
        public bool IsInitialized() => initialized;
    }
}
