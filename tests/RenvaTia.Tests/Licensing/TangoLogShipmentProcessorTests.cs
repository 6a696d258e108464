using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Npgsql;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Tests.Tracking;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    /// <summary>What the main window begins after logon (MainForm.BeginRunnables), as the program's container makes it
    /// (PostgreSQL on 127.0.0.1)</summary>
    public class TangoLogShipmentProcessorTests
    {
        // Job: after logon the main window begins each runnable of the program's container, on the database connection
        // the user logged on through; the container makes every one (KeyboardShortcutRegistration takes the main window,
        // which the container serves in the desktop mode alone). The licence server's shipment log opens that connection
        // as SQL Server's (ConnectionMonitor.SetSessionUser's SET CONTEXT_INFO, which PostgreSQL refuses), so a shipment
        // bound to it stays queued and the licence server is asked nothing
        [Fact]
        public void ContainerMakesEveryRunnableTheMainWindowBegins()
        {
            DataConnection2.GetDefault().CreateSchema();
            ShipmentEntity shipment = TrackingTests.Saved("L" + Guid.NewGuid().ToString("N").Substring(0, 12), false);
            NpgsqlConnectionStringBuilder database = new NpgsqlConnectionStringBuilder(DataAccessAdapterBase.DefaultConnectionString);

            using (LicenseServerEnvironment environment = new LicenseServerEnvironment())
            using (new ConnectionScope(new ConnectionManager3(new ConnectionInfo { ServerInstance = database.Host, DatabaseName = database.Database })))
            using (IContainer container = TrackingTests.Container())
            {
                // as BeginRunnables makes them, a runnable that can't be made passed over
                List<IRunnable> runnables = new List<IRunnable>();
                List<string> notMade = new List<string>();
                foreach (Lazy<IRunnable> runnable in container.Resolve<IEnumerable<Lazy<IRunnable>>>())
                {
                    try { runnables.Add(runnable.Value); } catch (Autofac.Core.DependencyResolutionException failure) { notMade.Add(failure.Message); }
                }

                TangoLogShipmentProcessor processor = runnables.OfType<TangoLogShipmentProcessor>().Single();
                processor.Bind(new StoreEntity(), shipment);
                Exception stop = Record.Exception(() => processor.ProcessShipmentsAsync().Wait());

                Assert.Contains(typeof(KeyboardShortcutRegistration).FullName, Assert.Single(notMade));
                Assert.IsType<PostgresException>(stop.GetBaseException());
                Assert.Empty(environment.Server.Requests);
                Assert.True(processor.TryDequeue(out (StoreEntity store, ShipmentEntity shipment) queued));
                Assert.Equal(shipment.ShipmentID, queued.shipment.ShipmentID);
            }
        }
    }
}
