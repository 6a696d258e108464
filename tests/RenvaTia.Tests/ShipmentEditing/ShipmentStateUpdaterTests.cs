/*
 * Integration test against the program's database and full container. A shipment is saved with
 * content weight 1 and then changed to 6 in memory only. It is handed to the return-items panel,
 * which must save the updated shipment so that a fresh fetch reads 6. The schema is created first,
 * and the global container is replaced with one built from the platform assembly, then restored in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Editing;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.ShipmentEditing
{
    /// <summary>The return items panel's rating state update, through the program's container (PostgreSQL on 127.0.0.1).</summary>
    public class ShipmentStateUpdaterTests
    {
        // Loaded by the shipping window as its shipments were updated, the panel has the unprocessed shipment's data
        // brought up to date and saved
        [Fact]
        public void UpdatedShipmentIsSavedWhenThePanelLoadsIt()
        {
            DataConnection2.GetDefault().CreateSchema();
            ShipmentEntity shipment;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                // The current UTC tick count gives an order number that rows from earlier runs are
                // unlikely to share.
                long number = DateTime.UtcNow.Ticks;
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                // The order is saved first because the shipment needs its OrderID.
                adapter.SaveEntity(order, true);
                shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.Other, ContentWeight = 1 });
                adapter.SaveEntity(shipment, true);
            }
            // Changed only in memory after the adapter is disposed, so a stored 6 can only come
            // from the panel.
            shipment.ContentWeight = 6;

            ILifetimeScope previous = ApplicationContainer.GetContainer();
            // Built from PlatformInfo's assembly with no extra registrations (the empty lambda),
            // so the panel gets the program's own registrations instead of a stub.
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            try
            {
                using (Form form = new Form())
                {
                    MultiShipmentPanel panel = new MultiShipmentPanel();
                    form.Controls.Add(panel);
                    // Loading alone must trigger the save; the form is never shown.
                    panel.LoadShipments(new List<ShipmentEntity> { shipment }, true);
                }
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
            }

            // A new entity holding only the ID and a fresh fetch make the check read the database,
            // not the in-memory object.
            ShipmentEntity saved = new ShipmentEntity(shipment.ShipmentID);
            DataConnection2.Default.FetchEntity(saved);
            Assert.Equal(6, saved.ContentWeight);
        }
    }
}
