/*
 * Hosts the FedEx service picker and package editor inside a logistics panel, next to a
 * freight-details panel that can be shown on its own. Changes from the picker and from the editor
 * both go to OnSaved, which raises the single selection-changed event that outside code subscribes
 * to through AddSelectionChanged and RemoveSelectionChanged. UpdateForShipments passes the
 * shipments to the children according to their service types. ShowFreightDetails and RefreshLayout
 * set the control's height by hand from the bottom of whichever part is showing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Panel showing the FedEx service, package and freight options
    /// </summary>
    public class FedExShippingOptionsPanel : UserControl
    {
        /// <summary>
        /// Combined subscriber delegate; it stays null until a handler is added, which is why
        /// RaiseChanged uses a null-conditional call.
        /// </summary>
        private EventHandler selectionChanged;
        private IContainer components = null;
        private FreightDetailsPanel generalSettingsControl;
        private Panel logisticsPanel;
        private GroupBox FreightGroupBox;
        private FedExServicePicker freightProfile;
        private FedExPackageEditor logisticsProfile;

        /// <summary>
        /// Subscribe to changes of the selection
        /// </summary>
        public void AddSelectionChanged(EventHandler handler)
        {
            selectionChanged += handler;
        }

        /// <summary>
        /// Unsubscribe from changes of the selection
        /// </summary>
        public void RemoveSelectionChanged(EventHandler handler)
        {
            selectionChanged -= handler;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExShippingOptionsPanel()
        {
            InitializeComponent();
            // Height is assigned explicitly by ShowFreightDetails and RefreshLayout, so automatic
            // sizing is kept off.
            AutoSize = false;

            // Both children feed the same handler; Dispose removes these exact subscriptions.
            freightProfile.AddChangedHandler(OnSaved);
            logisticsProfile.AddSettingsChanged(OnSaved);
        }

        /// <summary>
        /// Show only the freight details for the given shipments
        /// </summary>
        public void ShowFreightDetails(IEnumerable<ShipmentEntity> shipments)
        {
            // With the logistics part hidden, the details panel is pinned to the top; at its
            // designer height of 50 the control's height becomes 52.
            logisticsPanel.Visible = false;
            generalSettingsControl.LoadShipments(shipments);
            generalSettingsControl.Location = new Point(2, 2);
            generalSettingsControl.Visible = true;

            Height = generalSettingsControl.Bottom;
        }

        /// <summary>
        /// Update the controls for the given shipments
        /// </summary>
        public void UpdateForShipments(IEnumerable<ShipmentEntity> shipments)
        {
            // Each condition is checked over all shipments, and All returns true for an empty
            // sequence, so both branches run when no shipments are passed.
            if (shipments.All(s => FedExRules.IsPackagingServiceType((FedExServiceType) s.FedEx.Service)))
            {
                generalSettingsControl.BindShipments(shipments);
            }
            if (shipments.All(s => FedExRules.IsNullableSpecialService((FedExServiceType) s.FedEx.Service)))
            {
                freightProfile.LoadShipments(shipments, true);
                logisticsProfile.LoadShipments(shipments);
            }
        }

        /// <summary>
        /// Update the selected service
        /// </summary>
        public void UpdateServiceSelection(int saveDescription)
        {
            // A hidden picker skips both the reload and the relayout.
            if (freightProfile.Visible)
            {
                freightProfile.ReloadPackages(saveDescription);
                RefreshLayout();
            }
        }

        /// <summary>
        /// Refresh the height of the layout
        /// </summary>
        private void RefreshLayout()
        {
            // Heights are chained outward, with each line reading the bottom set by the line
            // before, so the order matters; with designer values the picker's bottom of 147 gives
            // a group box of 152, whose bottom of 552 gives a panel of 557, whose bottom of 623
            // becomes the control height.
            FreightGroupBox.Height = freightProfile.Bottom + 5;
            logisticsPanel.Height = FreightGroupBox.Bottom + 5;

            Height = logisticsPanel.Bottom;
        }

        private void OnSaved(object sender, EventArgs e)
        {
            RaiseChanged();
        }

        /// <summary>
        /// Raise the selection changed notification
        /// </summary>
        private void RaiseChanged()
        {
            selectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The control is being disposed
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                freightProfile.RemoveChangedHandler(OnSaved);
                logisticsProfile.RemoveSettingsChanged(OnSaved);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            logisticsPanel = new Panel();
            FreightGroupBox = new GroupBox();
            freightProfile = new FedExServicePicker();
            logisticsProfile = new FedExPackageEditor();
            generalSettingsControl = new FreightDetailsPanel();
            logisticsPanel.SuspendLayout();
            FreightGroupBox.SuspendLayout();
            SuspendLayout();
            //
            // logisticsPanel
            //
            logisticsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            logisticsPanel.Controls.Add(FreightGroupBox);
            logisticsPanel.Controls.Add(logisticsProfile);
            logisticsPanel.Location = new Point(4, 66);
            logisticsPanel.Name = "logisticsPanel";
            logisticsPanel.Size = new Size(367, 568);
            logisticsPanel.TabIndex = 2;
            //
            // FreightGroupBox
            //
            FreightGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            FreightGroupBox.Controls.Add(freightProfile);
            FreightGroupBox.Location = new Point(3, 400);
            FreightGroupBox.Name = "FreightGroupBox";
            FreightGroupBox.Size = new Size(350, 166);
            FreightGroupBox.TabIndex = 3;
            FreightGroupBox.TabStop = false;
            FreightGroupBox.Text = "";
            //
            // freightProfile
            //
            freightProfile.AutoSize = true;
            freightProfile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            freightProfile.BackColor = Color.Transparent;
            freightProfile.Location = new Point(6, 19);
            freightProfile.Name = "freightProfile";
            freightProfile.Size = new Size(334, 128);
            freightProfile.TabIndex = 0;
            //
            // logisticsProfile
            //
            logisticsProfile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            logisticsProfile.BackColor = SystemColors.Window;
            logisticsProfile.Location = new Point(0, 0);
            logisticsProfile.Margin = new Padding(0, 3, 3, 3);
            logisticsProfile.Name = "logisticsProfile";
            logisticsProfile.Size = new Size(353, 399);
            logisticsProfile.TabIndex = 2;
            //
            // generalSettingsControl
            //
            generalSettingsControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            generalSettingsControl.BackColor = SystemColors.Window;
            generalSettingsControl.Location = new Point(2, 2);
            generalSettingsControl.Margin = new Padding(0, 3, 3, 3);
            generalSettingsControl.Name = "generalSettingsControl";
            generalSettingsControl.Size = new Size(419, 50);
            generalSettingsControl.TabIndex = 0;
            //
            // FedExShippingOptionsPanel
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            Controls.Add(logisticsPanel);
            Controls.Add(generalSettingsControl);
            Margin = new Padding(0, 3, 3, 3);
            Name = "FedExShippingOptionsPanel";
            Size = new Size(424, 639);
            logisticsPanel.ResumeLayout(false);
            FreightGroupBox.ResumeLayout(false);
            FreightGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}
