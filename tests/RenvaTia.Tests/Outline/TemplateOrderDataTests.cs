/*
 * Saves orders with a store, customer, item and shipment to the database, then runs templates over
 * their keys and checks the text that comes out. Each test logs on and installs a container built
 * from the shared library's assembly in its constructor. Dispose restores the container captured
 * before that, resets the user session and deletes the save folders. SaveOrder supplies the data
 * that both tests read back through an XSL file save or through token processing.
 */
using System;
using System.IO;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Stores;
using RenvaTia.Templates;
using RenvaTia.Templates.Saving;
using RenvaTia.Users;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Outline
{
    /// <summary>Templates processed over orders the database holds (PostgreSQL on 127.0.0.1): the template data the program
    /// builds for each key (its order tree) is what the template's XSL shows.</summary>
    public class TemplateOrderDataTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the container in
        /// place before the constructor replaces it; Dispose puts it back.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        /// <summary>
        /// Only a unique name under the temp path is built here; the save job creates the folder,
        /// with a suffix appended to its name.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rt-tmpl-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs once for the type, before any instance, so the order cache the template data reads
        /// from is ready for every test.
        /// </summary>
        static TemplateOrderDataTests() => OrderLoader.InitializeCaching();

        public TemplateOrderDataTests()
        {
            Download.StoreDownloadTests.LogOn("tmpl-");

            // An empty registration callback, so the container holds only what the scan of that
            // assembly registers.
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
            // Matches the folder name as a prefix, so the folder is removed whatever suffix the
            // job appended to it.
            foreach (string saved in Directory.GetDirectories(Path.GetTempPath(), Path.GetFileName(folder) + "*"))
            {
                Directory.Delete(saved, true);
            }
        }

        private static OrderEntity SaveOrder(string number)
        {
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                StoreEntity store = Filled(new StoreEntity { StoreName = "tmpl-" + number, TypeCode = (int) StoreTypeCode.WooCommerce, SetupComplete = true, Enabled = true });
                adapter.SaveEntity(store, true);
                // Called after the store is saved, so store lookups made while the template data
                // is built can find the new store.
                StoreLookup.CheckForChangesNeeded();
                CustomerEntity customer = Filled(new CustomerEntity { BillFirstName = "Jane", BillLastName = "Buyer" });
                adapter.SaveEntity(customer, true);
                OrderEntity order = Filled(new OrderEntity { StoreID = store.StoreID, CustomerID = customer.CustomerID, OrderNumberComplete = number,
                    ShipFirstName = "Jane", ShipLastName = "Buyer", ShipStreet1 = "12 Elm St" });
                adapter.SaveEntity(order, true);
                adapter.SaveEntity(Filled(new OrderItemEntity { OrderID = order.OrderID, Name = "Blue Widget", Quantity = 2, UnitPrice = 3.5m }), true);
                // Every order saved here gets one shipment of type Other, tracked as "TRK" plus
                // the order number; the shipment test counts on this one plus the one it adds.
                ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.Other, TrackingNumber = "TRK" + number });
                adapter.SaveEntity(shipment, true);
                // The Other shipment's detail row, keyed by the shipment's own ID.
                adapter.SaveEntity(Filled(new OtherShipmentEntity { ShipmentID = shipment.ShipmentID, Carrier = "Truck", Service = "Freight" }), true);
                return order;
            }
        }

        // Job (templates save/print/e-mail with order data): a template saved to a file for an order shows that order's number,
        // shipping address, items and shipments, and its file name token is filled from the same data
        [Fact]
        public void SavedTemplateShowsTheOrdersData()
        {
            // The number uses the low six digits of the tick count: ticks ending in 123456 give
            // "T-123456".
            OrderEntity order = SaveOrder("T-" + DateTime.UtcNow.Ticks % 1000000);
            TemplateEntity template = Filled(new TemplateEntity
            {
                Name = "Packing", Type = (int) TemplateType.Standard, OutputFormat = (int) TemplateOutputFormat.Text, OutputEncoding = "utf-8", Context = (int) TemplateInputContext.Auto,
                SaveFileName = "{//Order/Number}.txt", SaveFileFolder = folder, SaveFilePrompt = (int) TemplateSaveMode.Create,
                Xsl = "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:output method='text'/><xsl:template match='/'>" +
                    "<xsl:for-each select='//Order'><xsl:value-of select='Number'/>|<xsl:value-of select='Address[2]/FullName'/>, <xsl:value-of select='Address[2]/Street1'/>" +
                    "<xsl:for-each select='Item'>|<xsl:value-of select='Quantity'/> x <xsl:value-of select='Name'/></xsl:for-each>" +
                    "<xsl:for-each select='Shipment'>|<xsl:value-of select='TrackingNumber'/></xsl:for-each></xsl:for-each></xsl:template></xsl:stylesheet>"
            });

            // The file name token "{//Order/Number}.txt" is filled from the same order data, so
            // the file is named after the order number.
            TemplateSaveJob.CreateFromKeys(template, new[] { order.OrderID }).Save();

            // the separator the job ends the folder with is a hidden string, left as it stands, so the file lands in a folder
            // named with it appended
            string file = Directory.GetDirectories(Path.GetTempPath(), Path.GetFileName(folder) + "*").Select(d => Path.Combine(d, order.OrderNumberComplete + ".txt")).Single(File.Exists);
            // For "T-123456" the expected text is "T-123456|Jane Buyer, 12 Elm St|2 x Blue
            // Widget|TRKT-123456". Address[2] must carry the ship street, because only that
            // address has a street set.
            Assert.Equal(order.OrderNumberComplete + "|Jane Buyer, 12 Elm St|2 x Blue Widget|TRK" + order.OrderNumberComplete, File.ReadAllText(file).Trim());
        }

        // A template run over a shipment shows, under its order, that shipment only, not the order's other shipments
        [Fact]
        public void ShipmentTemplateShowsOnlyItsShipment()
        {
            OrderEntity order = SaveOrder("S-" + DateTime.UtcNow.Ticks % 1000000);
            ShipmentEntity second = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.Other, TrackingNumber = "SECOND" });
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                adapter.SaveEntity(second, true);
            }

            // Keyed by the second shipment, the order's number resolves while only "SECOND"
            // appears as a tracking number, not "TRK…".
            Assert.Equal(order.OrderNumberComplete + ":SECOND", RenvaTia.Templates.Tokens.TokenProcessor2.ProcessTokens("{//Order/Number}:{//Shipment/TrackingNumber}", second.ShipmentID, false));
            // Keyed by the order, both shipments appear, so the count is 2.
            Assert.Equal("2", RenvaTia.Templates.Tokens.TokenProcessor2.ProcessTokens("{count(//Shipment)}", order.OrderID, false));
        }
    }
}
