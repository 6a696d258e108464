/*
 * Checks that a Print request for processed shipments reaches the label printer begun after logon,
 * and runs through template printing down to raw output to the printer. The constructor logs on
 * and saves shipping settings with Other as the default type. It then builds the container with
 * the connection registration from ShipmentProcessingTests and starts every startup component in
 * the order the container gives. ShipmentWithLabelOutput saves a store, a customer, an order, a
 * thermal template and an Other print output rule, then creates the shipment. The test processes
 * that shipment, captures log4net events in memory, sends the request message and polls the log
 * until the printer logs an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.Printing;
using RenvaTia.Stores;
using RenvaTia.Templates;
using RenvaTia.Templates.Printing;
using RenvaTia.Tests.Jobs;
using RenvaTia.Users;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.LabelPrinting
{
    /// <summary>The printing of processed shipments' labels that the shipping window's Print asks for (PostgreSQL on 127.0.0.1).</summary>
    public class ShipmentLabelPrintingTests : IDisposable
    {
        /// <summary>
        /// Set by the field initializer before the constructor swaps containers, so Dispose can
        /// restore the container that was in use before.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        static ShipmentLabelPrintingTests() => OrderLoader.InitializeCaching();

        public ShipmentLabelPrintingTests()
        {
            Download.StoreDownloadTests.LogOn("print-");
            ShippingSettingsEntity settings = NewShippingSettings();
            // The shipment created later is an Other shipment, which is the type the print output
            // below is set up for.
            settings.DefaultType = (int) ShipmentTypeCode.Other;
            ShippingSettingsManager.Save(settings);

            // The container is built only after the settings are saved.
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));

            // the components the main window starts after logon (MainForm.RunBackgroundTasksAsync)
            foreach (IStartupComponent component in ApplicationContainer.GetContainer().Resolve<IOrderedEnumerable<IStartupComponent>>())
            {
                // The components are started in the order the IOrderedEnumerable yields them.
                component.Start();
            }
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        // An Other shipment of a new order, and the label output of Other shipments: a thermal template whose label data is
        // the shipment's tracking number, for the orders of the built-in all-orders filter
        private static ShipmentEntity ShipmentWithLabelOutput(string trackingNumber)
        {
            // Uses the same clock-derived ID as ShipmentProcessingTests, so ticks ending in
            // 12345678 give a store ID and order number of 12345678005.
            long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                StoreEntity store = Filled(new StoreEntity { StoreID = id, StoreName = "print-" + id, TypeCode = (int) StoreTypeCode.WooCommerce, SetupComplete = true, Enabled = true });
                adapter.SaveEntity(store, true);
                StoreLookup.CheckForChangesNeeded();
                CustomerEntity customer = Filled(new CustomerEntity());
                adapter.SaveEntity(customer, true);
                OrderEntity order = Filled(new OrderEntity { StoreID = store.StoreID, CustomerID = customer.CustomerID, OrderNumber = id, OrderNumberComplete = id.ToString() });
                adapter.SaveEntity(order, true);

                TemplateFolderEntity folder = Filled(new TemplateFolderEntity { Name = "labels-" + id });
                adapter.SaveEntity(folder, true);
                TemplateEntity template = Filled(new TemplateEntity { Name = "label-" + id, ParentFolderID = folder.TemplateFolderID, Type = (int) TemplateType.Thermal,
                    OutputFormat = (int) TemplateOutputFormat.Xml, OutputEncoding = "utf-8", Context = (int) TemplateInputContext.Auto, PrintCopies = 1,
                    Xsl = "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:template match='/'>" +
                        "<Labels><Document><xsl:value-of select='//Shipment/TrackingNumber'/></Document></Labels></xsl:template></xsl:stylesheet>" });
                adapter.SaveEntity(template, true);
                ShippingPrintOutputEntity output = Filled(new ShippingPrintOutputEntity { ShipmentType = (int) ShipmentTypeCode.Other, Name = "Labels" });
                adapter.SaveEntity(output, true);
                // The rule ties the Other output to the template for the built-in node of the
                // orders filters.
                adapter.SaveEntity(Filled(new ShippingPrintOutputRuleEntity { ShippingPrintOutputID = output.ShippingPrintOutputID,
                    FilterNodeID = FilterIdGenerator.GetBuiltInNodeId(FilterTarget.Orders), TemplateID = template.TemplateID }), true);

                // Both reloads come after every save, so the new template, output and rule are
                // already in the database when the reloads run.
                TemplateManager.Reload();
                ShippingPrintOutputManager.CheckForChangesNeeded();

                ShipmentEntity shipment = ShipmentOperations.CreateShipment(order);
                shipment.TrackingNumber = trackingNumber;
                // The shipment is saved after its tracking number is set, so the stored shipment
                // carries that number.
                adapter.SaveEntity(shipment);
                return shipment;
            }
        }

        // Job: the window's Print request (its message with the selected processed shipments) reaches the label printer the
        // main window begins after logon, which prints the shipment's label output through the template printing; the
        // label's data goes to the printer raw, which is Windows-only (winspool), where printing stops here
        [Fact]
        public void PrintRequestSendsTheProcessedShipmentsLabelToTheTemplatePrinting()
        {
            // Ticks modulo 90000 plus 10000 always gives a five-digit number from 10000 to 99999.
            // For example, ticks ending in 23456 give TRK33456.
            ShipmentEntity shipment = ShipmentWithLabelOutput("TRK" + (DateTime.UtcNow.Ticks % 90000 + 10000));
            // The shipment must come back processed from this call, and the reload and assert
            // below check that.
            Assert.True(Task.Run(() => ApplicationContainer.GetContainer().Resolve<RatingDialog>().GetRatesAsync(new[] { shipment }, null, null, null)).Result.Single().IsSuccessful);
            ShipmentEntity processed = ShipmentTypeManager2.LoadShipment(shipment.ShipmentID);
            Assert.True(processed.Processed);

            MemoryAppender log = new MemoryAppender();
            Hierarchy logs = (Hierarchy) log4net.LogManager.GetRepository();
            logs.Root.AddAppender(log);
            // Marking the repository as configured lets its loggers pass events to the in-memory
            // appender.
            logs.Configured = true;

            // as BeginRunnables makes them, a runnable that can't be made passed over
            using (IRunnable printer = ApplicationContainer.GetContainer().Resolve<IEnumerable<Lazy<IRunnable>>>()
                .Select(runnable => { try { return runnable.Value; } catch (Autofac.Core.DependencyResolutionException) { return null; } })
                .OfType<ShipmentTemplatePrinter>().Single())
            using (Form window = new Form())
            {
                printer.Begin();
                window.Show();
                ShipWin.ShippingWindowTests.ContinueOnThisThread();

                // Sends the request the way the shipping window's Print does: the window as
                // sender, the processed shipment as reloaded from the database, and the request
                // name.
                MessageBus2.GetMessageStream().Send(new ShipmentsMessage(window, new[] { processed }), "OnRequestShipments");

                Func<LoggingEvent> failure = () => log.GetEvents().FirstOrDefault(e => e.LoggerName == typeof(ShipmentTemplatePrinter).FullName && e.ExceptionObject != null);
                DateTime giveUp = DateTime.Now.AddSeconds(60);
                // Polls every 50 ms for up to 60 seconds, pumping the message queue with DoEvents
                // so that work posted to this thread can run. The loop stops at the first event
                // from the printer's logger that carries an exception.
                while (failure() == null && DateTime.Now < giveUp)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }

                // The appender is removed before asserting. If no failure was logged in time, stop
                // is null and IsType fails.
                logs.Root.RemoveAppender(log);
                Exception stop = failure()?.ExceptionObject.GetBaseException();
                // The base exception must be a DllNotFoundException.
                Assert.IsType<DllNotFoundException>(stop);
                // The base exception's stack trace must pass through both the raw printer call and
                // the XML label printing.
                Assert.Contains(stop.StackTrace.Split('\n'), line => line.Contains(nameof(RawPrinter.RawDataToPrinter)));
                Assert.Contains(stop.StackTrace.Split('\n'), line => line.Contains(nameof(XmlLabelPrinter.PrintXmlLabels)));
            }
        }
    }
}
