using System;
using System.Data.Common;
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
using RenvaTia.Shipping.Services.ProcessShipmentsWorkflow;
using RenvaTia.Stores;
using RenvaTia.Users;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.InsuredProcessing
{
    /// <summary>Processing shipments through the workflow as the program's container makes it, with no test registration
    /// but the connections (PostgreSQL on 127.0.0.1): the container finds the InsureShip policy client itself.</summary>
    public class InsuredProcessingTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        static InsuredProcessingTests() => OrderLoader.InitializeCaching();

        public InsuredProcessingTests()
        {
            Download.StoreDownloadTests.LogOn("insure-");

            // ConnectionManager3 talks SQL Server only (README): the connections are DataConnection2's, as the processing tests have them
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(
                b => b.RegisterType<Jobs.ShipmentProcessingTests.Connections>().As<ConnectionManager2>().SingleInstance(), typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        private static ShipmentEntity NewOtherShipment()
        {
            long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5; // the store key ends in the Store suffix (5), as the permission checks read it
            OrderEntity order;
            ShipmentEntity shipment;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                StoreEntity store = Filled(new StoreEntity { StoreID = id, StoreName = "insure-" + id, TypeCode = (int) StoreTypeCode.WooCommerce, SetupComplete = true, Enabled = true });
                adapter.SaveEntity(store, true);
                StoreLookup.CheckForChangesNeeded();
                order = Filled(new OrderEntity { StoreID = store.StoreID, OrderNumber = id, OrderNumberComplete = id.ToString() });
                adapter.SaveEntity(order, true);
                shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.Other, Processed = false, Insurance = false });
                adapter.SaveEntity(shipment, true);
                adapter.SaveEntity(Filled(new OtherShipmentEntity { ShipmentID = shipment.ShipmentID, Carrier = "Truck", Service = "Freight", Insurance = false }), true);
            }

            return ShippingDialogOpener.LoadShipments(order.OrderID).Single();
        }

        private static WorkflowResult Process(ShipmentEntity shipment)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IShipmentProcessor workflow = scope.Resolve<WorkflowFactory>().Create(new[] { shipment });
                return Task.Run(() => workflow.ProcessShipmentsAsync(new[] { shipment }, null, new NamedLock("insure"), new CancellationTokenSource(), null)).Result;
            }
        }

        // An insured shipment (the company's insurance) waits on its store's licence before a policy is bought; a database
        // with no licence key stored has none, so the store's licence names no store type and the shipment is not processed
        [Fact]
        public void InsuredShipmentStopsAtTheLicenceCheck()
        {
            ShipmentEntity shipment = NewOtherShipment();
            shipment.Insurance = shipment.Other.Insurance = true;
            shipment.InsuranceProvider = 1;
            shipment.Other.InsuranceValue = 100;

            Exception stop = Record.Exception(() => Process(shipment))?.GetBaseException();
            Assert.IsType<InvalidOperationException>(stop);
            Assert.Contains("EnsureInsurancePolicyAsync", stop.StackTrace);
            Assert.False(ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).Processed);
        }
    }
}
