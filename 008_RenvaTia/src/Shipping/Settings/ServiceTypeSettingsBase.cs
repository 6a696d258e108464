using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// The box of a carrier's service types in its settings: one check per service, checked when the user may choose it
    /// </summary>
    public class ServiceTypeSettingsBase<T> : UserControl where T : struct, Enum
    {
        readonly CheckedListBox serviceList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        readonly List<T> services = new List<T>();

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceTypeSettingsBase()
        {
            Controls.Add(serviceList);
        }

        /// <summary>
        /// Show the given services, checking those that are selected
        /// </summary>
        public void LoadServiceSettings(IEnumerable<T> allServices, IEnumerable<T> selectedServices)
        {
            services.Clear();
            services.AddRange(allServices);
            HashSet<T> selected = new HashSet<T>(selectedServices);

            serviceList.Items.Clear();
            foreach (T service in services)
            {
                serviceList.Items.Add(EnumDescriptions.GetDescription(service), selected.Contains(service));
            }
        }

        /// <summary>
        /// The services the user has checked
        /// </summary>
        public IEnumerable<T> GetSelectedServiceTypes() =>
            serviceList.CheckedIndices.Cast<int>().Select(index => services[index]).ToList();
    }
}
