using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Contains and manages a list of check boxes whose results can then be used to determine include
    /// options
    /// </summary>
    public class ShipmentTypePanel : Panel
    {
        List<ShipmentType2> loadedOptions;
        EventHandler optionsChanged;

        /// <summary>
        /// Loads the options into a list of check boxes
        /// </summary>
        public void LoadShipmentTypes(IEnumerable<ShipmentType2> shipmentTypes, Func<ShipmentTypeCode, bool> isSelected)
        {
            if (shipmentTypes == null)
            {
                throw new ArgumentNullException(ResourceLookup.b("err - uls_\\yypbcVdy6j}xa&&dz('~b.|mp01037:`p;d=g`k:o_w?{<Et r!}xs\"~G|$\u007fc'#rz%#sothwg|Ipmqmnk^`fdVgapdjh! Y~j|eyfabqn+,-.D;323111", 14));
            }
            if (isSelected == null)
            {
                throw new ArgumentNullException(ResourceLookup.b("err - uls_\\yypbcVdy6j}xa&&dz('~b.|mp01037:`p;d=g`k:o_w?{<Et r!}xs\"~G|$\u007fc'#rz%#sothwg|Ipmqmnk^`fdVgapdjh! Y~j|eyfabqn+,-.D;323111", 14));
            }
            loadedOptions = shipmentTypes.ToList();

            int top = 3;
            foreach (CheckBox checkbox in Controls.OfType<CheckBox>())
            {
                checkbox.CheckedChanged -= OnCheckBoxCheckedChanged;
            }
            Controls.Clear();

            HashSet<ShipmentTypeCode> stCodesAdded = new HashSet<ShipmentTypeCode> { ShipmentTypeCode.Amazon, ShipmentTypeCode.AmazonSFP, ShipmentTypeCode.OnTrac, ShipmentTypeCode.Other};
            foreach (ShipmentType2 option in loadedOptions)
            {
                if (!(stCodesAdded.Contains(option.ShipmentTypeCode)))
                {
                    CheckBox checkbox = new CheckBox();
                    checkbox.AutoSize = true;
                    checkbox.Location = new System.Drawing.Point(3, top);
                    checkbox.Tag = option.ShipmentTypeCode;
                    checkbox.Text = option.ShipmentTypeName;
                    checkbox.Checked = isSelected(option.ShipmentTypeCode);
                    checkbox.CheckedChanged += OnCheckBoxCheckedChanged;

                    Controls.Add(checkbox);
                    top = checkbox.Bottom + 5;
                }
            }

            Height = top;
        }

        /// <summary>
        /// Raises the changed notification when a check box changes
        /// </summary>
        private void OnCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            optionsChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Adds a handler for changed options
        /// </summary>
        public void AddSelectionChangedHandler(EventHandler handler)
        {
            optionsChanged += handler;
        }

        /// <summary>
        /// Removes a handler for changed options
        /// </summary>
        public void RemoveSelectionChangedHandler(EventHandler handler)
        {
            optionsChanged -= handler;
        }

        /// <summary>
        /// Gets the shipment types that are enabled in this control
        /// </summary>
        public List<ShipmentType2> GetSelectedShipmentTypes() => loadedOptions.Where(s => Controls.OfType<CheckBox>().Any(c => c.Checked && (ShipmentTypeCode) c.Tag == s.ShipmentTypeCode)).ToList();

        /// <summary>
        /// Gets the shipment types that are not enabled in this control
        /// </summary>
        public List<ShipmentType2> GetUnselectedShipmentTypes() => loadedOptions.Except(GetSelectedShipmentTypes()).ToList();
    }
}
