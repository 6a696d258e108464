/*
 * Drives shipment processing through the workflow the container builds, and checks what gets
 * saved: the processed flag and user, a carrier label bought from the DalvaVel service, an action
 * queued by the shipment-processed trigger, and the result of the CreateLabel action task.
 * NewShipments writes a store, an order and Other shipments straight through an adapter, then
 * reloads them the way the shipping window does. Process resolves WorkflowFactory in a new scope
 * and blocks until the asynchronous processing finishes. The constructor logs on and builds a
 * container whose ConnectionManager2 is the Connections class below. Dispose restores the previous
 * container and resets the session.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.Actions;
using RenvaTia.Actions.Triggers;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Common.Threading;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Dhl;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Services.ProcessShipmentsWorkflow;
using RenvaTia.Stores;
using RenvaTia.Users;
using Selteza.Shared;
using Stubs.DalvaVelShipping;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.DalvaVel.DalvaVelSetup;

namespace RenvaTia.Tests.Jobs
{
    /// <summary>Processing a shipment of the Other carrier through the program's processing workflow as its container
    /// makes it (PostgreSQL on 127.0.0.1).</summary>
    public class ShipmentProcessingTests : IDisposable
    {
        /// <summary>
        /// Set by the field initializer before the constructor swaps containers, so Dispose can
        /// restore the container that was in use before.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        /// <summary>
        /// The static constructor runs once, before the first instance is made, so caching is set
        /// up before any test's constructor runs.
        /// </summary>
        static ShipmentProcessingTests() => OrderLoader.InitializeCaching();

        public ShipmentProcessingTests()
        {
            Download.StoreDownloadTests.LogOn("process-");
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(TestRegistrations, typeof(PlatformInfo).Assembly));
        }

        // ConnectionManager3 talks SQL Server only (README), so the connections are the program's SqlAdapterFactory's
        // adapters, from DataConnection2
        internal static void TestRegistrations(ContainerBuilder builder)
        {
            // SingleInstance makes every resolve in the container share one Connections object,
            // and it is the ConnectionManager2 that resolved services receive.
            builder.RegisterType<Connections>().As<ConnectionManager2>().SingleInstance();
        }

        /// <summary>
        /// Maps each adapter request onto DataConnection2. Create(true) gives a transactional
        /// adapter and Create(false) a plain one, while the two remaining forms wrap a connection,
        /// or a connection and transaction, that the caller supplies.
        /// </summary>
        internal class Connections : ConnectionManager2
        {
            public DataConnection CreateAdapter() => DataConnection2.Create(false);
            public DataConnection CreateTransactionalAdapter() => DataConnection2.Create(true);
            public DataConnection CreateAdapterForTransaction(DbConnection c, DbTransaction t) => new DataConnection2(c, t);
            public DataConnection CreateAdapterForConnection(DbConnection c) => new DataConnection2(c);
            /// <summary>
            /// Asynchronous execution is not offered: any caller of ExecuteAsync gets
            /// NotSupportedException.
            /// </summary>
            public Task<T> ExecuteAsync<T>(Func<DataConnection, Task<T>> executor, string caller = "") => throw new NotSupportedException();

            public void Execute(Action<DataConnection> executor, string caller = "")
            {
                // Each call gets its own transactional adapter, which is disposed when the
                // executor returns or throws.
                using (DataConnection2 adapter = DataConnection2.Create(true))
                {
                    executor(adapter);
                }
            }
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        // A new order of a new store with an Other shipment of each carrier, loaded as the shipping window loads the order's
        // shipments
        private static ShipmentEntity[] NewShipments(params string[] carriers)
        {
            // Derives the store ID from the clock as the last eight digits of the tick count,
            // times 1000, plus 5. For ticks ending in 12345678 this gives 12345678005. The result
            // never exceeds 99999999005 and always ends in 005, and it also serves as the order
            // number.
            long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5;
            OrderEntity order;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                StoreEntity store = Filled(new StoreEntity { StoreID = id, StoreName = "process-" + id, TypeCode = (int) StoreTypeCode.WooCommerce, SetupComplete = true, Enabled = true });
                adapter.SaveEntity(store, true);
                // Called right after the store is saved, before the order that refers to that
                // store.
                StoreLookup.CheckForChangesNeeded();
                order = Filled(new OrderEntity { StoreID = store.StoreID, OrderNumber = id, OrderNumberComplete = id.ToString() });
                adapter.SaveEntity(order, true);
                foreach (string carrier in carriers)
                {
                    ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.Other, Processed = false });
                    adapter.SaveEntity(shipment, true);
                    // Each Other shipment needs its own OtherShipmentEntity row keyed by the
                    // shipment's ID. The carrier names passed in end up in its Carrier field.
                    adapter.SaveEntity(Filled(new OtherShipmentEntity { ShipmentID = shipment.ShipmentID, Carrier = carrier, Service = "Freight" }), true);
                }
            }

            // Returns what the loader yields for the order ID, not the entity objects saved above.
            return ShippingDialogOpener.LoadShipments(order.OrderID).ToArray();
        }

        private static ShipmentEntity NewShipment() => NewShipments("Truck").Single();

        private static WorkflowResult Process(params ShipmentEntity[] shipments)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // A new scope is used for each call. The workflow is created for the given
                // shipments and is then handed the same shipments to process, together with a
                // NamedLock called test and a fresh cancellation source.
                IShipmentProcessor workflow = scope.Resolve<WorkflowFactory>().Create(shipments);
                // Task.Run runs the workflow on a pool thread with no synchronization context, so
                // its awaits don't need the test thread, which blocks on Result. A failure
                // surfaces here as an AggregateException.
                return Task.Run(() => workflow.ProcessShipmentsAsync(shipments, null, new NamedLock("test"), new CancellationTokenSource(), null)).Result;
            }
        }

        // Job: processing an order's Other shipments (no label to get) through the workflow the shipping window runs, several
        // at once, saves each as processed by the logged on user; the window is opened on the order, or on each shipment
        // (the main window's shipment grid)
        [Theory, InlineData(false), InlineData(true)]
        public void OtherShipmentsAreSavedAsProcessed(bool byShipmentKey)
        {
            ShipmentEntity[] shipments = NewShipments("Freight Co", "Bike Courier");
            if (byShipmentKey)
            {
                // Here LoadShipments is given each shipment's own ID rather than the order's. The
                // count check below confirms that the two lookups still yield two shipments.
                shipments = shipments.SelectMany(x => ShippingDialogOpener.LoadShipments(x.ShipmentID)).ToArray();
            }

            Assert.Equal(2, shipments.Length);

            WorkflowResult result = Process(shipments);

            // Joining the errors means a failed assert shows every message at once. An empty
            // string means the workflow reported no errors.
            Assert.Equal("", string.Join(";", result.NewErrors));
            foreach (ShipmentEntity shipment in shipments)
            {
                ShipmentEntity saved = ShipmentTypeManager2.LoadShipment(shipment.ShipmentID);
                Assert.True(saved.Processed);
                // The processing user must be the one logged on in the constructor.
                Assert.Equal(UserSession2.User.UserID, saved.ProcessedUserID);
            }
        }

        // Job: a carrier's shipment (DHL Express, its label bought through the DalvaVel stand-in) is processed by the same
        // workflow, its carrier's adapter found by its type
        [Fact]
        public void DhlExpressShipmentIsSavedAsProcessed()
        {
            using (DalvaVelShippingStandIn service = new DalvaVelShippingStandIn())
            {
                StoreApiKey();
                DalvaVelRestService.BaseUrl = service.BasePath;
                // The service offers only the Package service for this carrier code, and that is
                // the service set on the shipment below.
                service.ServiceCodes["dhl_express"] = new List<string> { "Package" };
                // The ID that AddCarrier returns is stored on the saved account, which ties the
                // account to the carrier the service knows.
                DhlExpressAccountEntity account = Filled(new DhlExpressAccountEntity { DalvaVelCarrierId = service.AddCarrier("dhl_express", "D1", "DHL") });
                DhlExpressAccountManager.SaveAccount(account);

                ShipmentEntity shipment = NewShipment();
                // The shipment is created as an Other shipment and retyped here. The keyed
                // ShipmentType2 for the new type applies its defaults before the account and
                // service are assigned.
                shipment.ShipmentType = (int) ShipmentTypeCode.DhlExpress;
                shipment.RequestedLabelFormat = (int) ThermalLanguage.ZPL;
                shipment.ContentWeight = 3;
                ApplicationContainer.GetContainer().ResolveKeyed<ShipmentType2>(ShipmentTypeCode.DhlExpress).ApplyNewShipmentDefaults(shipment);
                shipment.DhlExpress.DhlExpressAccountID = account.DhlExpressAccountID;
                shipment.DhlExpress.Service = (int) DhlExpressServiceType.Package;
                using (DataConnection2 adapter = DataConnection2.Create(false))
                {
                    // The refetching save writes the retyped shipment before processing reloads
                    // it.
                    adapter.SaveEntity(shipment, true);
                }

                Assert.Equal("", string.Join(";", Process(shipment).NewErrors));
                Assert.True(ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).Processed);
            }
        }

        // Job: an action made in the action editor with the shipment-processed trigger is saved, loads with its trigger, and
        // processing a shipment through the workflow queues it for that shipment
        [Fact]
        public void ShipmentProcessedActionIsQueuedWhenAShipmentIsProcessed()
        {
            // Logs on again in this test, this time with the actions- prefix.
            Download.StoreDownloadTests.LogOn("actions-", true);
            string name = "on-processed-" + Guid.NewGuid().ToString("N");
            ActionEntity action = new ActionEntity
            {
                Name = "", Enabled = true, ComputerLimitedType = (int) ActionComputerLimitedType.OnlyList, InternalComputerLimitedList = string.Empty,
                StoreLimited = false, StoreLimitedList = new long[0], TriggerType = (int) ActionTriggerType.None, TriggerSettings = "", TaskSummary = ""
            };

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            using (ActionEditorForm editor = new ActionEditorForm(scope, action))
            {
                editor.Show();
                Field<TextBox>(editor, "nameBox").Text = name;
                // ShippingAutoPrint is the combo value whose saved action must load back as a
                // ShipmentProcessedTrigger, as the assert after saving checks.
                Field<ComboBox>(editor, "triggerTypeCombo").SelectedValue = ActionTriggerType.ShippingAutoPrint;
                Field<RadioButton>(editor, "allComputersRadio").Checked = true;
                Field<Button>(editor, "ok").PerformClick();
                Assert.Equal(DialogResult.OK, editor.DialogResult);
            }

            ActionEntity saved = ActionManager.GetActions().Single(a => a.Name == name);
            Assert.IsType<ShipmentProcessedTrigger>(ActionManager.LoadTrigger(saved));

            ShipmentEntity shipment = NewShipment();
            Assert.Equal("", string.Join(";", Process(shipment).NewErrors));

            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                EntityCollection<ActionQueueEntity> queues = new EntityCollection<ActionQueueEntity>();
                adapter.FetchEntityCollection(queues, new RelationPredicateBucket(ActionQueueFields.ActionID == saved.ActionID));
                // There must be exactly one queue row for the action, and its EntityID must be the
                // processed shipment's ID.
                Assert.Equal(new long?[] { shipment.ShipmentID }, queues.Select(q => q.EntityID));
            }
        }

        private static T Field<T>(object owner, string name) =>
            (T) owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        // Job: the action task "Create label", as its action creates it from the stored step, processes its input shipment
        [Fact]
        public void CreateLabelTaskProcessesItsShipment()
        {
            ShipmentEntity shipment = NewShipment();

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // InstantiateTask builds the task from its stored identifier, and Run receives its
                // input as a list of shipment IDs.
                ActionManager.InstantiateTask(scope, "CreateLabel", null).Run(new List<long> { shipment.ShipmentID }, null);
            }

            Assert.True(ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).Processed);
        }

        // A shipment the task finds processed already is left as it was first processed
        [Fact]
        public void CreateLabelTaskLeavesAProcessedShipment()
        {
            ShipmentEntity shipment = NewShipment();
            // The shipment is processed first so that its processed date is set before the task
            // runs.
            Process(shipment);
            DateTime processed = ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).ProcessedDate.Value;

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ActionManager.InstantiateTask(scope, "CreateLabel", null).Run(new List<long> { shipment.ShipmentID }, null);
            }

            // An unchanged processed date shows the task left the shipment as it was when first
            // processed.
            Assert.Equal(processed, ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).ProcessedDate.Value);
        }
    }
}
