using System;
using System.Collections.Generic;
using Autofac;
using System.Windows.Forms;
using RenvaTia.Shipping.Editing;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Creates and caches the editor panel for each shipment type.
    /// </summary>
    public class ShipmentContext : IDisposable
    {
        const int NoShipmentType = -1;
        readonly ILifetimeScope lifetimeScope;

        // Tracks all our controls that we have created
        private readonly Dictionary<int, RatingPanel> controls = new Dictionary<int, RatingPanel>();

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentContext(ILifetimeScope lifetimeScope)
        {
            this.lifetimeScope = lifetimeScope;
        }

        /// <summary>
        /// Configure the given control to be displayed for use for the given shipment type.
        /// </summary>
        public RatingPanel GetEditor(ShipmentType2 metadata)
        {
            int shipmentTypeCode = GetShipmentTypeControlIndex(metadata);
            if (controls.ContainsKey(shipmentTypeCode))
            {
                return controls[shipmentTypeCode];
            }

            RatingPanel control = shipmentTypeCode == NoShipmentType ? new RatingPanel() : metadata.CreateRatingPanel() ?? new RatingPanel();
            control.LoadEnumOptions();
            control.Dock = DockStyle.Fill;
            controls.Add(shipmentTypeCode, control);

            return control;
        }

        /// <summary>
        /// Remove the control
        /// </summary>
        public void ReleaseEditor(ShipmentType2 metadata)
        {
            int shipmentTypeCode = GetShipmentTypeControlIndex(metadata);
            if (controls.ContainsKey(shipmentTypeCode))
            {
                controls[shipmentTypeCode]?.Dispose();
                controls.Remove(shipmentTypeCode);
            }
        }

        /// <summary>
        /// Get the index of the control that should be displayed for the given shipment type.
        /// </summary>
        int GetShipmentTypeControlIndex(ShipmentType2 metadata)
        {
            if (metadata == null)
            {
                return NoShipmentType;
            }

            // Negative indices are reserved
            switch (metadata.ShipmentTypeCode)
            {
                case ShipmentTypeCode.None: return (int) ShipmentTypeCode.None;
                case ShipmentTypeCode.BestRate: return (int) ShipmentTypeCode.BestRate;
                case ShipmentTypeCode.Other: return (int) ShipmentTypeCode.Other;
                case ShipmentTypeCode.UpsOnLineTools: return (int) ShipmentTypeCode.UpsOnLineTools;
                case ShipmentTypeCode.UpsWorldShip: return (int) ShipmentTypeCode.UpsWorldShip;
                case ShipmentTypeCode.PostalWebTools:
                case ShipmentTypeCode.Express1Usps:
                case ShipmentTypeCode.Usps: return (int) ShipmentTypeCode.Usps;
                case ShipmentTypeCode.Endicia:
                case ShipmentTypeCode.Express1Endicia: return (int) ShipmentTypeCode.Endicia;
                case ShipmentTypeCode.FedEx: return (int) ShipmentTypeCode.FedEx;
                case ShipmentTypeCode.DhlExpress: return (int) ShipmentTypeCode.DhlExpress;
                case ShipmentTypeCode.DhlEcommerce: return (int) ShipmentTypeCode.DhlEcommerce;
                case ShipmentTypeCode.Asendia: return (int) ShipmentTypeCode.Asendia;
            }

            return NoShipmentType;
        }

        /// <summary>
        /// Dispose all resources
        /// </summary>
        public void Dispose()
        {
            foreach (RatingPanel control in controls.Values)
            {
                control?.Dispose();
            }

            controls.Clear();
        }
    }
}
