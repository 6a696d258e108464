using Autofac.Core;
using Selteza.Shared.Metrics;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Factory for creating settings forms
    /// </summary>
    public interface CarrierSetupDialogFactory
    {
        /// <summary>
        /// Creates a new settings form
        /// </summary>
        ISettingsForm CreateSettingsForm(ShipmentTypeCode shipmentTypeCode, OpenedFromSource openedFromSource, params Parameter[] dependencyParams);
    }
}
