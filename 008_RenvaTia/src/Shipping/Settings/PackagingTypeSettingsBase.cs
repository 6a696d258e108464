using System;
using System.Collections.Generic;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// The box of a carrier's packaging types in its settings: one check per packaging type, checked when the user may choose it
    /// </summary>
    public class PackagingTypeSettingsBase<T> : CheckedEnumSettingsBase<T> where T : struct, Enum
    {
        /// <summary>
        /// Show the given packaging types, checking those that are selected
        /// </summary>
        public void LoadPackagingSettings(IEnumerable<T> allPackagingTypes, IEnumerable<T> selectedPackagingTypes) => LoadValues(allPackagingTypes, selectedPackagingTypes);

        /// <summary>
        /// The packaging types the user has checked
        /// </summary>
        public IEnumerable<T> GetSelectedPackageTypes() => GetCheckedValues();
    }
}
