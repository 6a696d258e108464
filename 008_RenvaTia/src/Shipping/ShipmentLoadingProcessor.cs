using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Loads the shipments of the given keys (orders or shipments) as the shipping window loads them
    /// (ShippingDialogOpener.LoadShipments: each with its order, the order's store and items), in the background
    /// </summary>
    [Component]
    public class ShipmentLoadingProcessor : ShipmentProcessor
    {
        /// <summary>
        /// Load the shipments; a load not done within the given time gives an error and no shipments
        /// </summary>
        public async Task<ShipmentLoadResult> RunWithTimeSpanAsync(IEnumerable<long> shipmentIDs, ProgressDisplayOptions progressDisplayOptions, bool checkForChangedRules, TimeSpan delayBetweenProcessing)
        {
            List<long> keys = shipmentIDs.ToList();
            Task<List<ShipmentEntity>> load = Task.Run(() => keys.SelectMany(ShippingDialogOpener.LoadShipments).ToList());

            try
            {
                if (await Task.WhenAny(load, Task.Delay(delayBetweenProcessing)).ConfigureAwait(false) != load)
                {
                    return new ShipmentLoadResult(new TimeoutException("The shipments were not loaded in time."), false, null, new List<ShipmentEntity>());
                }

                return new ShipmentLoadResult(null, false, null, await load.ConfigureAwait(false));
            }
            catch (Exception ex)
            {
                return new ShipmentLoadResult(ex, false, null, new List<ShipmentEntity>());
            }
        }

        /// <summary>
        /// Load the shipments, within the given milliseconds
        /// </summary>
        public Task<ShipmentLoadResult> RunWithTimeoutSecondsAsync(IEnumerable<long> shipmentIDs, ProgressDisplayOptions progressDisplayOptions, bool checkForChangedRules, int millisecondDelayBetweenProcessing) =>
            RunWithTimeSpanAsync(shipmentIDs, progressDisplayOptions, checkForChangedRules, TimeSpan.FromMilliseconds(millisecondDelayBetweenProcessing));
    }
}
