using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Stores.Content;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Opens the shipping window on what the main window's ship, track and insure buttons send (ShipmentIdsMessage: the
    /// selected orders, or shipments); nothing handled the message
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self, SingleInstance = true, Service = typeof(IRunnable))]
    public class ShippingDialogOpener : IRunnable
    {
        private IDisposable subscription;

        /// <summary>
        /// Start handling the message
        /// </summary>
        public void Begin() => subscription = MessageBus2.GetMessageStream().OfType<ShipmentIdsMessage>().Subscribe(OnShipmentIds);

        /// <summary>
        /// Stop handling the message
        /// </summary>
        public void End() => subscription?.Dispose();

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() => End();

        /// <summary>
        /// Open the window over the sender, on its thread
        /// </summary>
        private static void OnShipmentIds(ShipmentIdsMessage message)
        {
            Control owner = message.GetSender() as Control;

            if (owner != null && owner.InvokeRequired)
            {
                owner.BeginInvoke((MethodInvoker) (() => Open(message, owner)));
                return;
            }

            Open(message, owner);
        }

        /// <summary>
        /// Show the shipping window on the shipments of the message's keys
        /// </summary>
        private static void Open(ShipmentIdsMessage message, IWin32Window owner)
        {
            List<ShipmentEntity> shipments = message.GetShipmentIds().SelectMany(LoadShipments).ToList();

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            using (ShipmentProcessingForm form = new ShipmentProcessingForm(scope, shipments, message.GetOptions()))
            {
                form.ShowDialog(owner);
            }
        }

        /// <summary>
        /// The shipment of a shipment key; the shipments of an order key (a new one where the order has none); each with its
        /// order, the order's store and items
        /// </summary>
        public static IEnumerable<ShipmentEntity> LoadShipments(long key)
        {
            bool shipmentKey = EntityCollectionHelper.ResolveEntityType(key) == EntityType.ShipmentEntity;
            List<ShipmentEntity> shipments = (shipmentKey ? new List<long> { key } : OrderLoader.GetRelatedKeys(key, EntityType.ShipmentEntity))
                .Select(ShipmentTypeManager2.LoadShipment).ToList();
            OrderEntity order = OrderTotalCalculator.GetOrderWithRelatedData(shipmentKey ? shipments[0].OrderID : key);

            if (!shipments.Any())
            {
                shipments.Add(ShipmentOperations.CreateShipment(order));
            }

            shipments.ForEach(shipment => shipment.Order = order);

            return shipments;
        }
    }
}
