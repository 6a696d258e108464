using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// The box of a carrier's packaging types in its settings: one check per packaging type, checked when the user may choose it
    /// </summary>
    public class PackagingTypeSettingsBase<T> : UserControl where T : struct, Enum
    {
        readonly CheckedListBox packagingList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        readonly List<T> packagingTypes = new List<T>();

        /// <summary>
        /// Constructor
        /// </summary>
        public PackagingTypeSettingsBase()
        {
            Controls.Add(packagingList);
        }

        /// <summary>
        /// Show the given packaging types, checking those that are selected
        /// </summary>
        public void LoadPackagingSettings(IEnumerable<T> allPackagingTypes, IEnumerable<T> selectedPackagingTypes)
        {
            packagingTypes.Clear();
            packagingTypes.AddRange(allPackagingTypes);
            HashSet<T> selected = new HashSet<T>(selectedPackagingTypes);

            packagingList.Items.Clear();
            foreach (T packagingType in packagingTypes)
            {
                packagingList.Items.Add(EnumDescriptions.GetDescription(packagingType), selected.Contains(packagingType));
            }
        }

        /// <summary>
        /// The packaging types the user has checked
        /// </summary>
        public IEnumerable<T> GetSelectedPackageTypes() =>
            packagingList.CheckedIndices.Cast<int>().Select(index => packagingTypes[index]).ToList();
    }
}
