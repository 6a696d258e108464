using System;
using System.Reactive.Linq;
using Control = System.Windows.Forms.Control;
using DockStyle = System.Windows.Forms.DockStyle;
using Panel = System.Windows.Forms.Panel;
using Divelements.SandRibbon;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Core.Messaging;
using RenvaTia.UI.Controls;

namespace RenvaTia.OrderLookup
{
    /// <summary>
    /// The order lookup in the main window: its panel (for the content area) shows the workspace's control, and the order
    /// lookup tab's buttons follow the workspace as its LookupMessages tell of changes: Save while it has changes, Print
    /// and Clear while it shows an order. Made for each logon; the main window disposes it at logoff.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.ExternallyOwned)]
    public class OrderLookupRibbon : IOrderLookupRibbon
    {
        private readonly IOrderWorkspace workspace;
        private readonly Panel panel = new Panel { Dock = DockStyle.Fill };
        private readonly IDisposable subscription;
        private Button save;
        private Button print;
        private Button clear;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderLookupRibbon(IOrderWorkspace workspace)
        {
            this.workspace = workspace;
            subscription = MessageBus2.GetMessageStream().OfType<LookupMessage>().Where(x => x.Payload == workspace).Subscribe(x => UpdateButtons());
        }

        /// <summary>
        /// Panel of the order lookup, holding the workspace's control
        /// </summary>
        public Control RibbonPanel
        {
            get
            {
                if (!panel.Controls.Contains(workspace.DisplayControl))
                {
                    panel.Controls.Add(workspace.DisplayControl);
                }

                return panel;
            }
        }

        /// <summary>
        /// Id of the order shown, 0 when none
        /// </summary>
        public long SelectedOrderId => workspace.SelectedOrder?.OrderID ?? 0;

        /// <summary>
        /// Take the order lookup tab's save, print and clear buttons and set their states
        /// </summary>
        public void ApplyButtonStates(Button printLabels, Button printPackingSlips, Button scanPackages)
        {
            save = printLabels;
            print = printPackingSlips;
            clear = scanPackages;
            UpdateButtons();
        }

        /// <summary>
        /// Set the buttons' states from the workspace
        /// </summary>
        private void UpdateButtons()
        {
            if (save == null)
            {
                return;
            }

            save.Enabled = workspace.HasChanges();
            print.Enabled = workspace.SelectedOrder != null;
            clear.Enabled = workspace.SelectedOrder != null;
        }

        /// <summary>
        /// Activate the order lookup
        /// </summary>
        public void Activate()
        {
            workspace.Activate();
            UpdateButtons();
        }

        /// <summary>
        /// Deactivate the order lookup
        /// </summary>
        public void Deactivate() => workspace.Deactivate();

        /// <summary>
        /// Stop following the workspace; its control stays the workspace's
        /// </summary>
        public void Dispose()
        {
            subscription.Dispose();
            panel.Controls.Clear();
            panel.Dispose();
        }
    }
}
