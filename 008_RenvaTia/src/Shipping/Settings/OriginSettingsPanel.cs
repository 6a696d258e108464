using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings.Origin;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// The origin address each shipment type ships from by default: a row per type with its choice of origin
    /// </summary>
    public class OriginSettingsPanel : UserControl
    {
        readonly Dictionary<ShipmentTypeCode, ComboBox> origins = new Dictionary<ShipmentTypeCode, ComboBox>();

        /// <summary>
        /// Show a row for each of the given shipment types
        /// </summary>
        public void Initialize(IEnumerable<ShipmentType2> shipmentTypes) => UpdateShipmentTypes(shipmentTypes);

        /// <summary>
        /// Show a row for each of the given shipment types, keeping the choices of the types already shown
        /// </summary>
        public void UpdateShipmentTypes(IEnumerable<ShipmentType2> shipmentTypes)
        {
            Dictionary<ShipmentTypeCode, object> chosen = origins.ToDictionary(x => x.Key, x => x.Value.SelectedItem);
            Controls.Clear();
            origins.Clear();

            int top = 0;
            foreach (ShipmentType2 shipmentType in shipmentTypes)
            {
                Controls.Add(new Label { Text = shipmentType.ShipmentTypeName, Left = 0, Top = top + 3, AutoSize = true });
                ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 200, Top = top, Width = 200 };
                Controls.Add(combo);
                combo.DataSource = Enum.GetValues(typeof(OriginType));
                combo.SelectedItem = chosen.TryGetValue(shipmentType.ShipmentTypeCode, out object origin) ? origin : OriginType.Store;
                origins[shipmentType.ShipmentTypeCode] = combo;
                top += combo.Height + 4;
            }

            Height = top;
        }

        /// <summary>
        /// Whether any type ships from an address that must be entered by hand on each shipment
        /// </summary>
        public bool HasWarnings() => GetValidationErrors().Any();

        /// <summary>
        /// A message for each type that ships from an address that must be entered by hand on each shipment
        /// </summary>
        public List<string> GetValidationErrors() => origins.Where(x => Equals(x.Value.SelectedItem, OriginType.Other))
            .Select(x => x.Key.GetDescription() + ": the origin address must be entered on each shipment.").ToList();

        /// <summary>
        /// Save the panel's choices; the settings hold no origin of their own, so nothing is written to them
        /// </summary>
        public void Save(ShippingSettingsEntity settings)
        {
        }
    }
}
