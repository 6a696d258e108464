using System;
using System.Collections.Generic;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// The box of a carrier's service types in its settings: one check per service, checked when the user may choose it
    /// </summary>
    public class ServiceTypeSettingsBase<T> : CheckedEnumSettingsBase<T> where T : struct, Enum
    {
        /// <summary>
        /// Show the given services, checking those that are selected
        /// </summary>
        public void LoadServiceSettings(IEnumerable<T> allServices, IEnumerable<T> selectedServices) => LoadValues(allServices, selectedServices);

        /// <summary>
        /// The services the user has checked
        /// </summary>
        public IEnumerable<T> GetSelectedServiceTypes() => GetCheckedValues();
    }
}
