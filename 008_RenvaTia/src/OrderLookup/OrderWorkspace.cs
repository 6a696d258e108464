using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Stores.Content;
using RenvaTia.UI.Controls;

namespace RenvaTia.OrderLookup
{
    /// <summary>
    /// The order lookup's workspace: the order the lookup shows (sent as OrderLookupMessage) with its shipments, loaded as
    /// the shipping window loads them; its control opens the order in the order editor and its shipments in the shipping
    /// window; a profile chosen from the ribbon's profile menu applies to the first shipment, kept until saved. Each change
    /// is announced as a LookupMessage. One for the program: the main window's order lookup mode takes it up again each
    /// time it is shown, its session starting over.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class OrderWorkspace : IOrderWorkspace, IOrderLookupSession
    {
        private readonly IDisposable subscription;
        private UserControl display;
        private Label summary;
        private List<ShipmentEntity> shipments = new List<ShipmentEntity>();
        private Func<Func<ShipmentEntity>, Action<ShippingProfileItem>, IDisposable> shipmentFactory;
        private IDisposable profileSession;
        private bool changed;
        private bool saving;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderWorkspace()
        {
            subscription = MessageBus2.GetMessageStream().OfType<OrderLookupMessage>().Subscribe(x => Show(x.GetOrder()));
        }

        /// <summary>
        /// The control that shows the order
        /// </summary>
        public UserControl DisplayControl
        {
            get
            {
                if (display == null || display.IsDisposed)
                {
                    display = new UserControl { Dock = DockStyle.Fill };
                    summary = new Label { Dock = DockStyle.Top, Height = 60 };
                    Button openOrder = new Button { Text = "Open Order", Top = 70, Left = 5, Width = 100 };
                    Button ship = new Button { Text = "Ship", Top = 70, Left = 110, Width = 100 };
                    openOrder.Click += (s, e) => ContentNavigator.OpenOrder(SelectedOrder.OrderID, display);
                    ship.Click += (s, e) => MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(display, new[] { SelectedOrder.OrderID }, DialogMode.Shipping));
                    display.Controls.AddRange(new Control[] { openOrder, ship, summary });
                    UpdateDisplay();
                }

                return display;
            }
        }

        /// <summary>
        /// The order shown
        /// </summary>
        public OrderEntity SelectedOrder { get; private set; }

        /// <summary>
        /// The first shipment of the order shown
        /// </summary>
        private ShipmentEntity CurrentShipment => shipments.FirstOrDefault();

        /// <summary>
        /// Show the given order (none when null) with its shipments
        /// </summary>
        private void Show(OrderEntity order)
        {
            SelectedOrder = order;
            shipments = order == null ? new List<ShipmentEntity>() : ShippingDialogOpener.LoadShipments(order.OrderID).ToList();
            changed = false;
            UpdateDisplay();
            MessageBus2.GetMessageStream().Send(new LookupMessage(this, nameof(SelectedOrder)));
        }

        /// <summary>
        /// Show the order and its shipments in the control
        /// </summary>
        private void UpdateDisplay()
        {
            if (summary == null || summary.IsDisposed)
            {
                return;
            }

            summary.Text = SelectedOrder == null ? "No order" :
                $"Order {SelectedOrder.OrderNumberComplete}: {SelectedOrder.ShipFirstName} {SelectedOrder.ShipLastName}, {SelectedOrder.ShipCity}" + Environment.NewLine +
                string.Join(Environment.NewLine, shipments.Select(x => $"{x.ShipmentTypeCode}: {(x.Processed ? "processed" : "not processed")}"));
            summary.Parent?.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = SelectedOrder != null);
        }

        /// <summary>
        /// The session starts over: no order shown
        /// </summary>
        public void Reset() => Show(null);

        /// <summary>
        /// Read the order and its shipments again, dropping unsaved changes
        /// </summary>
        public void Reload() => Show(SelectedOrder == null ? null : OrderTotalCalculator.GetOrderWithRelatedData(SelectedOrder.OrderID));

        /// <summary>
        /// Save the order and its shipments
        /// </summary>
        public Task SaveAsync()
        {
            if (SelectedOrder == null)
            {
                return Task.CompletedTask;
            }

            saving = true;
            DisplayControl.Enabled = false;

            try
            {
                using (DataConnection2 adapter = DataConnection2.Create(true))
                {
                    adapter.SaveEntity(SelectedOrder, true, false);
                    shipments.ForEach(x => adapter.SaveEntity(x, true, true));
                    adapter.Commit();
                }

                changed = false;
            }
            finally
            {
                saving = false;
                Unlock();
            }

            MessageBus2.GetMessageStream().Send(new LookupMessage(this, nameof(HasChanges)));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Whether the order or its shipments have changes not saved
        /// </summary>
        public bool HasChanges() => SelectedOrder != null && (changed || SelectedOrder.IsDirty || shipments.Any(x => x.IsDirty));

        /// <summary>
        /// The workspace can be closed when nothing is left unsaved
        /// </summary>
        public bool CanClose() => !HasChanges() && !saving;

        /// <summary>
        /// An order is shown
        /// </summary>
        public bool IsValid() => SelectedOrder != null;

        /// <summary>
        /// No order is shown, or its shipment is processed (no profile applies to it)
        /// </summary>
        public bool IsReadOnly() => SelectedOrder == null || CurrentShipment?.Processed == true;

        /// <summary>
        /// The control takes input again
        /// </summary>
        public void Unlock() => DisplayControl.Enabled = true;

        /// <summary>
        /// The ribbon's profile menu applies to the shipment shown
        /// </summary>
        public void Activate()
        {
            profileSession?.Dispose();
            profileSession = shipmentFactory?.Invoke(() => IsReadOnly() ? null : CurrentShipment, ApplyProfile);
        }

        /// <summary>
        /// The ribbon's profile menu no longer applies here
        /// </summary>
        public void Deactivate()
        {
            profileSession?.Dispose();
            profileSession = null;
        }

        /// <summary>
        /// The binding of the ribbon's profile menu to a shipment
        /// </summary>
        public void ConfigureShipmentFactory(Func<Func<ShipmentEntity>, Action<ShippingProfileItem>, IDisposable> factory) => shipmentFactory = factory;

        /// <summary>
        /// Apply the profile to the shipment shown
        /// </summary>
        private void ApplyProfile(ShippingProfileItem profile)
        {
            profile.GetAdapter(CurrentShipment);
            changed = true;
            UpdateDisplay();
            MessageBus2.GetMessageStream().Send(new LookupMessage(this, nameof(HasChanges)));
        }

        /// <summary>
        /// Save the changes
        /// </summary>
        public void ApplyChanges() => SaveAsync().Wait();

        /// <summary>
        /// Drop the changes
        /// </summary>
        public void DiscardChanges() => Reload();

        /// <summary>
        /// Whether a save is running
        /// </summary>
        public bool HasPendingWork() => saving;

        /// <summary>
        /// Stop taking the lookup's orders
        /// </summary>
        public void Dispose()
        {
            subscription.Dispose();
            profileSession?.Dispose();
            display?.Dispose();
        }
    }
}
