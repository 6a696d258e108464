/*
 * Checks which of a carrier account's labels are sent to the manifest service. The test saves two
 * accounts and one order, then saves three processed shipments whose label rows all point at the
 * first account. It builds the manifest client over a proxy of the service client, the SQL adapter
 * factory and a fixed clock two hours after the processing time. The proxy records every label
 * list it is sent, so the test can compare that list with the one shipment that should qualify. A
 * second call, for the account with no shipments, must fail without reaching the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading.Tasks;
using log4net;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.DalvaVel.Manifest;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DalvaVel
{
    /// <summary>The DalvaVel manifest of a FedEx account's labels (PostgreSQL on 127.0.0.1).</summary>
    public class ManifestTests
    {
        // Answers every call of the interface with its return type's default; records the label ids a manifest is asked for
        class Fake<T> : RealProxy
        {
            /// <summary>
            /// Holds one entry per CreateManifest call, in call order; the assertions read it only
            /// after the awaited calls have finished.
            /// </summary>
            public readonly List<List<string>> Manifests = new List<List<string>>();

            /// <summary>
            /// RealProxy needs the proxied type up front, and GetTransparentProxy then routes every
            /// member call made on Instance through Invoke.
            /// </summary>
            public Fake() : base(typeof(T)) { }

            public T Instance => (T) GetTransparentProxy();

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage) msg;
                object result = null;
                // Only the manifest call gets a completed, successful task; every other member,
                // including all of ILockHandle's, gets a null return value.
                if (call.MethodName == nameof(DalvaVelClient.CreateManifest))
                {
                    // Stores the caller's list object itself, and the cast throws if the first
                    // argument is anything other than a List<string>.
                    Manifests.Add((List<string>) call.Args[0]);
                    result = Task.FromResult(ResultFactory.FromSuccess(new CreateManifestResponse()));
                }
                // Passing null out-arguments with a count of zero means no ref or out values are
                // written back to the caller.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        // Only the account's labels processed today and not voided go on the manifest; an account with none gets an error, the service no call
        [Fact]
        public async Task ManifestTakesTheAccountsLabelsProcessedTodayAndNotVoided()
        {
            DataConnection2.GetDefault().CreateSchema();
            // Ticks make the order number differ on every run, so repeated runs against the same
            // database don't reuse it.
            long number = DateTime.UtcNow.Ticks;
            // Serves as the processing time; the clock given to the client reads two hours later
            // on the same day, so the shipment processed a day earlier falls outside "today".
            DateTime today = new DateTime(2031, 1, 2, 10, 0, 0);
            FedExAccountEntity account = Filled(new FedExAccountEntity());
            // Saved with no shipments at all, so it can exercise the empty case.
            FedExAccountEntity empty = Filled(new FedExAccountEntity());

            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                // The true argument asks the ORM to refetch the saved row, so the account's
                // generated key is read back before the label rows are linked to it.
                adapter.SaveEntity(account, true);
                adapter.SaveEntity(empty, true);
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order, true);

                // Each of the three shipments breaks at most one rule: "se-today" qualifies,
                // "se-voided" is voided and "se-yesterday" was processed the day before.
                foreach ((string label, bool voided, DateTime processed) in new[] { ("se-today", false, today), ("se-voided", true, today), ("se-yesterday", false, today.AddDays(-1)) })
                {
                    // Every shipment is marked processed, so only the void flag and the processing
                    // date separate them.
                    ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.FedEx, Processed = true, ProcessedDate = processed, Voided = voided });
                    adapter.SaveEntity(shipment, true);
                    adapter.SaveEntity(Filled(new FedExShipmentEntity { ShipmentID = shipment.ShipmentID, FedExAccountID = account.FedExAccountID, DalvaVelLabelId = label }));
                }
            }

            Fake<DalvaVelClient> client = new Fake<DalvaVelClient>();
            // The clock is fixed at two hours after the processing time, which keeps the test from
            // depending on the real date.
            ManifestApiClient manifests = new ManifestApiClient(client.Instance, new SqlAdapterFactory(), new Services.FixedClock { UtcNow = today.AddHours(2) }, LogManager.GetLogger);
            // The progress handle is a second proxy, so every member called on it returns null.
            ILockHandle progress = new Fake<ILockHandle>().Instance;

            // The call must return exactly one result, and it must be a success; the service must
            // receive only the label that is neither voided nor from the day before.
            Assert.True((await manifests.CreateManifest(account.AsReadOnly(), progress)).Single().Success);
            Assert.Equal(new[] { "se-today" }, client.Manifests.Single());

            // The empty account gets the no-valid-labels message, and the recorded calls still
            // number one, which shows the service was never asked.
            Assert.Equal(EnhancedErrorsMessages.ManifestNoValidLabels, (await manifests.CreateManifest(empty.AsReadOnly(), progress)).Single().Message);
            Assert.Single(client.Manifests);
        }
    }
}
