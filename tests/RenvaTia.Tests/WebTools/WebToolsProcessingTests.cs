/*
 * Runs a Web Tools shipment through the same processing workflow the shipping window uses and
 * checks that it is saved processed with a tracking number. The constructor and Dispose wrap each
 * test: they log a user on, point the Web Tools URL at a server the test starts, and swap in a
 * container built as the program builds it, then put everything back in reverse order. The test
 * saves a store, order, shipment and postal details, reloads the shipment as the shipping dialog
 * would, runs the workflow and reloads the saved shipment.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.WebTools;
using RenvaTia.Shipping.Services.ProcessShipmentsWorkflow;
using RenvaTia.Stores;
using RenvaTia.Users;
using Selteza.Shared;
using Stubs.UspsWebTools;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.WebTools
{
    /// <summary>A Postal Web Tools shipment processed by the workflow the shipping window runs, as the program's
    /// container makes it, against the Web Tools stand-in (PostgreSQL on 127.0.0.1).</summary>
    public class WebToolsProcessingTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own server.
        /// </summary>
        private readonly UspsWebToolsStandIn server = new UspsWebToolsStandIn();
        /// <summary>
        /// Read before the constructor changes it, so Dispose can restore it.
        /// </summary>
        private readonly string serverUrl = PostalWebToolsSettings.Url;
        /// <summary>
        /// Taken when the instance is created, before the constructor replaces it.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        /// <summary>
        /// Caching is set up once for the class, before any instance is made.
        /// </summary>
        static WebToolsProcessingTests() => OrderLoader.InitializeCaching();

        public WebToolsProcessingTests()
        {
            Download.StoreDownloadTests.LogOn("webtools-");

            // Every Web Tools request the workflow makes goes to this test's server.
            PostalWebToolsSettings.Url = server.Url;
            // as Jobs/ShipmentProcessingTests: connections through DataConnection2
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            // The container is restored first and the server disposed last.
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
            PostalWebToolsSettings.Url = serverUrl;
            server.Dispose();
        }

        // Job: processing a Web Tools shipment gets its label from the host and saves it processed (its carrier adapter,
        // which the metrics step reads, is found by its type)
        [Fact]
        public void WebToolsShipmentIsSavedAsProcessed()
        {
            // Ids from the ticks; the store, order number and order text all use the same id.
            long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5;
            ShipmentEntity shipment;
            OrderEntity order;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                StoreEntity store = Filled(new StoreEntity { StoreID = id, StoreName = "webtools-" + id, TypeCode = (int) StoreTypeCode.WooCommerce, SetupComplete = true, Enabled = true });
                adapter.SaveEntity(store, true);
                // Refreshed before the order is saved, so the store is in the lookup when the
                // shipment is loaded and processed.
                StoreLookup.CheckForChangesNeeded();
                order = Filled(new OrderEntity { StoreID = store.StoreID, OrderNumber = id, OrderNumberComplete = id.ToString() });
                adapter.SaveEntity(order, true);
                shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.PostalWebTools, Processed = false,
                    OriginCountryCode = "US", OriginPostalCode = "63102", OriginStreet1 = "1 Main St", OriginCity = "St. Louis", OriginStateProvCode = "MO",
                    ShipCountryCode = "US", ShipPostalCode = "90210", ShipStreet1 = "2 Palm Dr", ShipCity = "Beverly Hills", ShipStateProvCode = "CA",
                    ContentWeight = 2, TotalWeight = 2, ShipDate = DateTime.Now });
                adapter.SaveEntity(shipment, true);
                adapter.SaveEntity(Filled(new PostalShipmentEntity { ShipmentID = shipment.ShipmentID, Service = (int) PostalServiceType.PriorityMail,
                    PackagingType = (int) PostalPackagingType.Package }), true);
            }

            // The shipment is loaded again through the dialog's loader instead of using the entity
            // just saved.
            shipment = ShippingDialogOpener.LoadShipments(order.OrderID).Single();

            WorkflowResult result;
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IShipmentProcessor workflow = scope.Resolve<WorkflowFactory>().Create(new[] { shipment });
                // The workflow runs on a pool thread and the test blocks until its result is
                // ready.
                result = Task.Run(() => workflow.ProcessShipmentsAsync(new[] { shipment }, null, new NamedLock("test"), new CancellationTokenSource(), null)).Result;
            }

            // Joining the errors makes a failure show their text; an empty string means there were
            // none.
            Assert.Equal("", string.Join(";", result.NewErrors));
            // The shipment is read back from the database, so the check sees what processing
            // saved, not the entity in memory.
            ShipmentEntity saved = ShipmentTypeManager2.LoadShipment(shipment.ShipmentID);
            Assert.True(saved.Processed);
            Assert.StartsWith("94006310290210", saved.TrackingNumber);
        }
    }
}
