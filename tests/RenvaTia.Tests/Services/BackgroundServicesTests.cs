using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Crashes;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.TangoRequests;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.HubTelemetry;
using RenvaTia.Stores;
using RenvaTia.Users;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Xunit;
using RenvaTia.Tests.Licensing;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Services
{
    /// <summary>
    /// The background services through the program's container, with the licence server and the
    /// hub (warehouse) answered by the refusing licence-server stand-in on loopback
    /// </summary>
    public class BackgroundServicesTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly LicenseServerEnvironment environment = new LicenseServerEnvironment();

        public BackgroundServicesTests()
        {
            string root = Path.Combine(Path.GetTempPath(), "svc-" + Guid.NewGuid().ToString("N"));
            InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
            AppDataPaths.Initialize(root, root, root);
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            environment.Dispose();
        }

        // Job: configuring the instance's identity with a health-check period starts the timer, which writes the
        // process's health report to the log at once
        [Fact]
        public void HealthCheckIsLoggedWhenTheIdentityIsConfigured()
        {
            MemoryAppender log = new MemoryAppender();
            Hierarchy logs = (Hierarchy) log4net.LogManager.GetRepository();
            logs.Root.AddAppender(log);
            logs.Configured = true;

            try
            {
                InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), TimeSpan.FromMinutes(30));

                Assert.True(SpinWait.SpinUntil(() => log.GetEvents().Any(e => e.RenderedMessage == "HealthCheck Report:"), 10000));
            }
            finally
            {
                logs.Root.RemoveAppender(log);
                InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
            }
        }

        // Job: a background service's crash (as the service mode hands it on) is written to the log as the full crash
        // report: its identifier, the message the service stopped with as notes, and the exception
        [Fact]
        public void ServiceCrashIsLoggedAsAFullReport()
        {
            MemoryAppender log = new MemoryAppender();
            Hierarchy logs = (Hierarchy) log4net.LogManager.GetRepository();
            logs.Root.AddAppender(log);
            logs.Configured = true;

            try
            {
                new ServiceCrash(new InvalidOperationException("scheduler failed")).Analyze("service stopped");

                string report = log.GetEvents().Single(e => e.LoggerName == typeof(ServiceCrash).FullName).RenderedMessage;
                Assert.StartsWith("Identifier: ", report);
                Assert.Contains("    service stopped", report);
                Assert.Contains("scheduler failed", report);
            }
            finally
            {
                logs.Root.RemoveAppender(log);
            }
        }

        // Job: the pending telemetry logs are offered to the hub; the hub's token is refused, so a log with events stays
        // pending for the next pass. (No event is written here: the first event of each log reads the database ID with
        // SQL Server's DatabaseID() through ConnectionManager3, which stays as written, so the log is left empty.)
        [Fact]
        public async Task PendingTelemetryStaysWhenTheHubRefusesIt()
        {
            string folder = (string) typeof(TelemetryFileLog).GetField("TelemetryPath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            string pending = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".json");
            Directory.CreateDirectory(folder);
            File.WriteAllText(pending, "{\"type\":\"ShipmentProcessed\",\"data\":{\"shipmentID\":31}}\r\n");

            await TelemetryClient.SubmitPendingAsync(CancellationToken.None);

            Assert.True(File.Exists(pending));
            Assert.DoesNotContain(environment.Server.Requests, r => r.Contains("warehouse/"));
            File.Delete(pending);
        }

        // Job: a store licence's refresh (the refresher the container makes for a store) asks the licence server
        // about the store's licence; the server refuses, so the refresher keeps the refusal and takes no customer from it
        [Fact]
        public void StoreLicenceRefreshKeepsTheServersRefusal()
        {
            StoreEntity store = new BuyDotComStoreEntity { StoreID = 5005, TypeCode = (int) StoreTypeCode.BuyDotCom, FtpUsername = "seller", License = "STORE-LICENCE-KEY" };
            LicenseRefresher refresher = ApplicationContainer.GetContainer().Resolve<Func<StoreEntity, LicenseRefresher>>()(store);

            refresher.Activate();

            Assert.True(refresher.HasLastError);
            Assert.Null(refresher.TangoCustomerId);
            Assert.Contains(environment.Server.Requests, r => r.StartsWith("/tango/"));
        }

        // Job: the update check asks the licence server for the latest program version; refused, it finds no version
        // and starts no update
        [Fact]
        public void UpdateCheckFindsNoVersionWhenTheServerRefuses()
        {
            Result2<TangoVersionResponse> latest = ApplicationContainer.GetContainer().Resolve<LicenseRequestBase>().GetLatestRenvaTiaVersion();

            Assert.True(latest.Failure);
            Assert.Contains(environment.Server.Requests, r => r.StartsWith("/tango/"));
        }

        // Job: an enabled imported-shipment action limited to this new computer, whose services have never started,
        // names the computer's services as the ones it needs
        [Fact]
        public void ActionNeedsTheServicesOfItsComputerThatNeverStarted()
        {
            DataConnection2.GetDefault().CreateSchema();
            OrderLoader.InitializeCaching();
            UserSession2.InitializeForCurrentDatabase();
            ServiceControl.Initialize();
            ActionEntity action = Filled(new ActionEntity { Name = "imported-" + Guid.NewGuid().ToString("N"), Enabled = true, TriggerType = (int) ActionTriggerType.ShipmentsImported,
                ComputerLimitedType = (int) ActionComputerLimitedType.OnlyList, ComputerLimitedList = new[] { UserSession2.Computer.ComputerID }, TaskSummary = "" });
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                ActionManager.SaveAction(action, adapter);
                adapter.Commit();
            }

            try
            {
                Assert.Contains(ServiceControl.GetRequiredServiceStatuses(), s => s.ComputerID == UserSession2.Computer.ComputerID);
            }
            finally
            {
                ActionManager.DeleteAction(action);
                UserSession2.Reset();
            }
        }
    }
}
