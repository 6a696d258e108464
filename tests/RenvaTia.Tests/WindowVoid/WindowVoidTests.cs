/*
 * Drives the shipping window end to end. A DHL eCommerce shipment is processed against
 * DalvaVelShippingStandIn, then a ShipmentIdsMessage makes the ShippingDialogOpener runnable open
 * the window, and a WinForms timer polls the open forms to press Void, accept the confirmation and
 * close the window once the saved shipment reads voided. The second test calls
 * ShipmentService.VoidShipment directly on a carrierless shipment. Each test installs its own
 * container and logs on; Dispose restores the captured container, resets the session and disposes
 * the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.Threading;
using RenvaTia.Core.Messaging;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.DhlEcommerce;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Stores;
using RenvaTia.Users;
using Selteza.Shared;
using Stubs.DalvaVelShipping;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using Timer = System.Windows.Forms.Timer;

namespace RenvaTia.Tests.WindowVoid
{
    /// <summary>The shipping window's Void button on a processed DHL eCommerce shipment (the DalvaVel stand-in on loopback;
    /// PostgreSQL on 127.0.0.1).</summary>
    public class WindowVoidTests : IDisposable
    {
        /// <summary>
        /// Captured before any test replaces the container; Dispose casts it back to IContainer to
        /// restore it.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly DalvaVelShippingStandIn service = new DalvaVelShippingStandIn();

        /// <summary>
        /// Runs once, before any test of this class loads orders.
        /// </summary>
        static WindowVoidTests() => OrderLoader.InitializeCaching();

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
            service.Dispose();
        }

        /// <summary>
        /// Recurses into child controls, so buttons inside panels or tab pages are found as well as
        /// the form's direct children.
        /// </summary>
        private static IEnumerable<Button> Buttons(Control parent) =>
            parent.Controls.OfType<Button>().Concat(parent.Controls.Cast<Control>().SelectMany(Buttons));

        // A DHL eCommerce shipment of a saved order, processed by the workflow the shipping window runs
        private ShipmentEntity ProcessedShipment(ILifetimeScope container)
        {
            // Example: a tick remainder of 12345678 gives 12345678005, so the id changes from run
            // to run.
            long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5; // the store key ends in the Store suffix (5)
            // The carrier is registered with the service first, so the account carries the carrier
            // id the service issued.
            DhlEcommerceAccountEntity account = Filled(new DhlEcommerceAccountEntity { DalvaVelCarrierId = service.AddCarrier("dhl_ecommerce", "E1", "DHL eCommerce") });
            container.Resolve<CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity>>().AddAccount(account);
            // The label id starts empty; the test reads the processed shipment back from the
            // database to get the real one.
            ShipmentEntity[] shipments = { DalvaVel.DalvaVelCarrierProcessingTests.NewShipment(ShipmentTypeCode.DhlEcommerce, id, s => s.DhlEcommerce = Filled(new DhlEcommerceShipmentEntity {
                ShipmentID = s.ShipmentID, DhlEcommerceAccountId = account.DhlEcommerceAccountID, Service = (int) DhlEcommerceServiceType.GlobalMailPacketStandard, DalvaVelLabelId = "" })) };
            DalvaVel.DalvaVelCarrierProcessingTests.Process(shipments);
            return shipments[0];
        }

        // Job: a processed shipment voided from the shipping window (its Void button, the confirmation answered Void) has
        // its label voided by the carrier and is saved as voided
        [Fact]
        public void VoidButtonVoidsTheProcessedShipment()
        {
            Screens.Screen.LogOnAdmin();
            DalvaVel.DalvaVelSetup.StoreApiKey();
            // Set before the container is built, so the REST client targets the local service.
            DalvaVelRestService.BaseUrl = service.BasePath;
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
            ILifetimeScope container = ApplicationContainer.GetContainer();
            ShipmentEntity shipment = ProcessedShipment(container);
            string labelId = ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).DhlEcommerce.DalvaVelLabelId;

            // The deadline makes the timer close the window even if the shipment never turns
            // voided.
            DateTime giveUp = DateTime.Now.AddSeconds(60);
            bool clicked = false;
            // Incremented only on ticks that already see the shipment voided, because of
            // short-circuiting. The window closes on the sixth such tick, about 1.8 seconds at 300
            // ms, giving the window time to finish after the void.
            int after = 0;
            // The runnables are resolved lazily, and any that fail to resolve are dropped. Single
            // then requires exactly one ShippingDialogOpener.
            using (Form mainWindow = new Form())
            using (Timer timer = new Timer { Interval = 300 })
            using (IRunnable opener = container.Resolve<IEnumerable<Lazy<IRunnable>>>()
                .Select(runnable => { try { return runnable.Value; } catch (Autofac.Core.DependencyResolutionException) { return null; } })
                .OfType<ShippingDialogOpener>().Single())
            {
                timer.Tick += (s, e) =>
                {
                    // Checked before the window, because the modal confirmation blocks the window.
                    // Setting DialogResult closes it as answered Void.
                    VoidShipmentsDlg confirmation = Application.OpenForms.OfType<VoidShipmentsDlg>().FirstOrDefault();
                    if (confirmation != null)
                    {
                        confirmation.DialogResult = DialogResult.OK;
                        return;
                    }
                    ShipmentProcessingForm window = Application.OpenForms.OfType<ShipmentProcessingForm>().FirstOrDefault();
                    if (window == null)
                    {
                        return;
                    }
                    // First throws if the window has no button labelled Void.
                    Button voidButton = Buttons(window).First(button => button.Text == "Void");
                    // CanSelect waits until the button is visible and enabled; clicked ensures it
                    // is pressed only once.
                    if (!clicked && voidButton.CanSelect)
                    {
                        clicked = true;
                        // Queued with BeginInvoke, so this tick returns before the click opens the
                        // modal confirmation.
                        window.BeginInvoke((MethodInvoker) voidButton.PerformClick);
                    }
                    else if (DateTime.Now > giveUp || (ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).Voided && ++after > 5))
                    {
                        window.Close();
                    }
                };
                timer.Start();
                // The opener begins before the message is sent, so it is listening when the
                // message arrives.
                opener.Begin();
                MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(mainWindow, new[] { shipment.OrderID }, DialogMode.Shipping), "MainForm");
            }

            ShipmentEntity voided = ShipmentTypeManager2.LoadShipment(shipment.ShipmentID);
            Assert.True(voided.Voided);
            Assert.Equal(UserSession2.User.UserID, voided.VoidedUserID);
            // The service reports the label's status, confirming the carrier was asked to void the
            // label.
            Assert.Equal("Label voided", container.Resolve<DalvaVelClient>().GetTrackingInformation(labelId, ApiLogSource.DalvaVel).Result.StatusDescription);
        }

        // A shipment of a type no label service is registered for (None: no carrier chosen) is not voided: the error is recorded for it
        [Fact]
        public void ShipmentWithoutLabelServiceIsNotVoided()
        {
            Screens.Screen.LogOnAdmin();
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
            // ShipmentTypeCode.None has no label service registered.
            ShipmentEntity shipment = DalvaVel.DalvaVelSetup.SavedShipment(ShipmentTypeCode.None, 2);
            ShipmentErrorHost host = new ShipmentErrorHost();

            // The failure comes back in the result rather than as an exception, and the error is
            // stored in the host under the shipment id.
            Assert.False(ApplicationContainer.GetContainer().Resolve<RenvaTia.Shipping.Services.ShipmentService>().VoidShipment(shipment.ShipmentID, host).Success);
            Assert.True(host.HasError(shipment.ShipmentID));
            Assert.False(ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).Voided);
        }
    }
}
