using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// A box of a carrier's enum values in its settings (services, packaging types): one check per value, checked when the user may choose it
    /// </summary>
    public class CheckedEnumSettingsBase<T> : UserControl where T : struct, Enum
    {
        readonly CheckedListBox valueList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        readonly List<T> values = new List<T>();

        /// <summary>
        /// Constructor
        /// </summary>
        public CheckedEnumSettingsBase()
        {
            Controls.Add(valueList);
        }

        /// <summary>
        /// Show the given values, checking those that are selected
        /// </summary>
        protected void LoadValues(IEnumerable<T> allValues, IEnumerable<T> selectedValues)
        {
            values.Clear();
            values.AddRange(allValues);
            HashSet<T> selected = new HashSet<T>(selectedValues);

            valueList.Items.Clear();
            foreach (T value in values)
            {
                valueList.Items.Add(EnumDescriptions.GetDescription(value), selected.Contains(value));
            }
        }

        /// <summary>
        /// The values the user has checked
        /// </summary>
        protected IEnumerable<T> GetCheckedValues() =>
            valueList.CheckedIndices.Cast<int>().Select(index => values[index]).ToList();
    }
}
