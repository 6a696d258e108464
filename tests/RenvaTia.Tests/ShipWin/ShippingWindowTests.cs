using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores;
using RenvaTia.Tests.Jobs;
using RenvaTia.Users;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.ShipWin
{
    /// <summary>The shipping window, opened as the main window's ship button opens it (PostgreSQL on 127.0.0.1).</summary>
    public class ShippingWindowTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        static ShippingWindowTests() => OrderLoader.InitializeCaching();

        public ShippingWindowTests()
        {
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
                UserSession2.InitializeForCurrentDatabase();
                UserEntity user = Filled(new UserEntity { Username = "shipwin-" + Guid.NewGuid().ToString("N") });
                user.Settings = Filled(new UserSettingsEntity());
                Assert.True(adapter.SaveEntity(user, true) && UserSession2.EnsureFullyAuthorized(user, false));
            }

            ShippingSettingsEntity settings = NewShippingSettings();
            settings.DefaultType = (int) ShipmentTypeCode.Other;
            ShippingSettingsManager.Save(settings);

            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        private static OrderEntity NewOrder()
        {
            long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                StoreEntity store = Filled(new StoreEntity { StoreID = id, StoreName = "shipwin-" + id, TypeCode = (int) StoreTypeCode.WooCommerce, SetupComplete = true, Enabled = true });
                adapter.SaveEntity(store, true);
                StoreLookup.CheckForChangesNeeded();
                OrderEntity order = Filled(new OrderEntity { StoreID = store.StoreID, OrderNumber = id, OrderNumberComplete = id.ToString(), ShipCity = "Springfield" });
                adapter.SaveEntity(order, true);
                return order;
            }
        }

        // Sends the ship button's message for the order as the main window sends it, to the opener the main window begins
        // after logon (of its runnables, those that can't be made are left, as it leaves them); the window is closed once
        // done says so (or after 60 seconds)
        private static void Ship(OrderEntity order, Func<ShipmentProcessingForm, bool> done)
        {
            DateTime giveUp = DateTime.Now.AddSeconds(60);
            using (Form mainWindow = new Form())
            using (Timer timer = new Timer { Interval = 300 })
            using (IRunnable opener = ApplicationContainer.GetContainer().Resolve<IEnumerable<Lazy<IRunnable>>>()
                .Select(runnable => { try { return runnable.Value; } catch (Autofac.Core.DependencyResolutionException) { return null; } })
                .OfType<ShippingDialogOpener>().Single())
            {
                timer.Tick += (s, e) =>
                {
                    ShipmentProcessingForm window = Application.OpenForms.OfType<ShipmentProcessingForm>().FirstOrDefault();
                    if (window != null && (DateTime.Now > giveUp || done(window)))
                    {
                        window.Close();
                    }
                };
                timer.Start();
                opener.Begin();

                MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(mainWindow, new[] { order.OrderID }, DialogMode.Shipping), "MainForm");
            }
        }

        private static List<ShipmentEntity> Shown(ShipmentProcessingForm window) => window.Controls.OfType<ShipmentGrid>().Single().GetAllShipments().ToList();

        // Job: the ship button's message for a selected order opens the shipping window on a new shipment of that order, of
        // the default (Other) type, saved
        [Fact]
        public void ShipButtonOpensTheWindowOnTheOrdersShipment()
        {
            OrderEntity order = NewOrder();
            List<ShipmentEntity> shown = null;

            Ship(order, window => (shown = Shown(window)) != null);

            ShipmentEntity shipment = Assert.Single(shown);
            Assert.Equal(order.OrderID, shipment.OrderID);
            Assert.Equal(ShipmentTypeCode.Other, ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).ShipmentTypeCode);
            Assert.Equal("Springfield", shipment.ShipCity);
        }

        // Job: the window's processing (behind its licence check, which the licence keys' cipher stops here: README) processes
        // its shipment through the program's processing workflow
        [Fact]
        public void WindowsProcessingProcessesTheShipment()
        {
            ShipmentEntity shipment = ShipmentOperations.CreateShipment(NewOrder());

            ShipmentMessage result = Task.Run(() => ApplicationContainer.GetContainer().Resolve<RatingDialog>()
                .GetRatesAsync(new[] { shipment }, null, null, null)).Result.Single();

            Assert.True(result.IsSuccessful, result.Error?.Message);
            Assert.True(ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).Processed);
        }
    }
}
