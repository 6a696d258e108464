using System.Collections.Generic;
using System.Linq;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Class for the shipment edit limit options
    /// </summary>
    public static class EditLimits
    {
        private static readonly IEnumerable<int> allowedEditLimits = new[] {500, 1000, 5000, 10000, 50000, 100000};

        /// <summary>
        /// Largest edit limit available
        /// </summary>
        public static int GetMaxEditLimit => GetAllowedEditLimits.Last();

        /// <summary>
        /// Edit limit options available
        /// </summary>
        public static IEnumerable<int> GetAllowedEditLimits => allowedEditLimits;

        /// <summary>
        /// Gets the shipment edit limit.
        /// </summary>
        public static int GetEditLimit
        {
            get
            {
                int? storedLimit = ShippingSettingsManager.Fetch()?.ShipmentEditLimit;

                return storedLimit != null && GetAllowedEditLimits.Contains(storedLimit.Value)
                    ? storedLimit.Value
                    : GetMaxEditLimit;
            }
        }
    }
}
