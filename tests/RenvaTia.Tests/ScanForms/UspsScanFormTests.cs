/*
 * Runs one USPS SCAN form job end to end. The class points the process-wide Autofac container and
 * UspsWebServiceFactory.ServiceUrl at per-test values, and Dispose puts both back. The test saves
 * a processed USPS shipment whose transaction ID comes from a label bought on the SwsimStandIn
 * server. It then finds that account's source among the sources of every ScanFormProviderBase the
 * container gives, and has the source's loader put the shipment into a batch. Both settings are
 * static, so the constructor and Dispose must stay paired or later tests would read this test's
 * values.
 */
using System;
using System.Data.Common;
using System.Threading.Tasks;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.ScanForms;
using Selteza.Shared;
using Stubs.UspsSwsim;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.Postal.SwsimAccounts;

namespace RenvaTia.Tests.ScanForms
{
    /// <summary>The SCAN form menu's sources as the main window gets them (the program's container), for a USPS account
    /// kept in PostgreSQL on 127.0.0.1, against the SWS/IM stand-in (UspsWebServiceFactory.ServiceUrl).</summary>
    public class UspsScanFormTests : IDisposable
    {
        private readonly SwsimStandIn server = new SwsimStandIn();
        /// <summary>
        /// Field initializers run before the constructor body, so serviceUrl and previous capture
        /// the settings from before the swap below, which is what Dispose restores.
        /// </summary>
        private readonly string serviceUrl = UspsWebServiceFactory.ServiceUrl;
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        public UspsScanFormTests()
        {
            // xUnit makes a new instance for every test, so each test gets its own server, and the
            // factory is aimed at that server's Url.
            UspsWebServiceFactory.ServiceUrl = server.Url;
            // The rebuilt container scans the assembly of PlatformInfo and adds the
            // ConnectionManager2 registration taken from Jobs.ShipmentProcessingTests as a single
            // instance.
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(
                b => b.RegisterType<Jobs.ShipmentProcessingTests.Connections>().As<ConnectionManager2>().SingleInstance(), typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            // GetContainer gave an ILifetimeScope, so it is cast back to IContainer for
            // SetContainer; the server is disposed last, after nothing points at it.
            ApplicationContainer.SetContainer((IContainer) previous);
            UspsWebServiceFactory.ServiceUrl = serviceUrl;
            server.Dispose();
        }

        // Job: the account's source lists its processed shipment not yet on a form; the form the menu's window creates
        // for it is made by USPS, saved as a batch of that source, and the shipment is then no longer listed
        [Fact]
        public void ProcessedShipmentIsListedAndGoesOnASavedForm()
        {
            UspsAccountEntity account = Add(server, "scan-", UspsResellerType.None);
            CreateIndiciumResult label = BuyLabel(server, account.Username);

            ShipmentEntity shipment;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                // Ticks give each run a fresh order number, stored both as the number and as its
                // text.
                long number = DateTime.UtcNow.Ticks;
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                // The order is saved before the shipment is built because the shipment takes the
                // OrderID that this save fills in.
                adapter.SaveEntity(order, true);
                shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.Usps,
                    Processed = true, ProcessedDate = DateTime.UtcNow, Voided = false, ReturnShipment = false });
                // Creates the Postal and Usps children that the next three lines write into;
                // without it shipment.Postal has nothing to set.
                new UspsShipmentType().CreateShipmentChild(shipment);
                shipment.Postal.Service = (int) PostalServiceType.PriorityMail;
                shipment.Postal.Usps.UspsAccountID = account.UspsAccountID;
                // Links the shipment to the label bought from the server above through that
                // label's transaction ID.
                shipment.Postal.Usps.UspsTransactionID = label.StampsTxID;
                adapter.SaveAndRefetch(shipment);
            }

            // Single requires exactly one source for this account across all providers, and its
            // predicate casts every source's entity to UspsAccountEntity.
            ScanForm2 source = ApplicationContainer.GetContainer().Resolve<System.Collections.Generic.IEnumerable<ScanFormProviderBase>>()
                .SelectMany(p => p.GetSources()).Single(s => Equals(((UspsAccountEntity) s.GetEntity()).UspsAccountID, account.UspsAccountID));
            Assert.Contains(shipment.ShipmentID, source.GetEntityIds());

            // The loader is handed a freshly fetched shipment with its related data loaded, not
            // the object saved above.
            ShipmentEntity loaded = ShipmentTypeManager2.GetShipment(shipment.ShipmentID);
            ShipmentTypeManager2.EnsureShipmentLoaded(loaded);
            ScanFormBatch batch = new ScanFormBatch(source, new ScanFormBatchNumbering(), Enumerable.Empty<ScanFormSummary>(), new ScanFormBatchReader())
            {
                CreatedDate = DateTime.UtcNow, ShipmentType = ShipmentTypeCode.Usps
            };
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // The loader comes from a lifetime scope that is disposed as soon as the entities
                // are created.
                source.CreateLoader(scope).CreateEntities(batch, new[] { loaded });
            }
            // The batch ID is read back from the source after creation so it can be compared with
            // the batch the source lists.
            batch.BatchId = source.GetItemId(batch);

            ScanFormBatch listed = Assert.Single(source.GetItems());
            Assert.Equal((batch.BatchId, 1), (listed.BatchId, listed.ShipmentCount));
            // Once the shipment is on a form, the source no longer offers it.
            Assert.DoesNotContain(shipment.ShipmentID, source.GetEntityIds());
        }
    }
}
