/*
 * Runs the same rate, label and void sequence for three carriers: Amazon SWA, DHL eCommerce and
 * Asendia. Each Fact passes callbacks that create the carrier's account and shipment part, plus
 * one that reads back where the label id is kept. RateLabelAndVoid installs a freshly built
 * container as the global application container, because the rating helpers it calls are static
 * and take no scope. The class records the previous container when it is constructed and puts it
 * back in Dispose. All three tests share one DalvaVelShippingStandIn per test instance. Its
 * Requests log lets the test see which carrier id the label purchase actually sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.Amazon.SWA;
using RenvaTia.Shipping.Carriers.DhlEcommerce;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Editing.Rating;
using Selteza.Shared;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using Stubs.DalvaVelShipping;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.DalvaVel.DalvaVelSetup;

namespace RenvaTia.Tests.DalvaVel
{
    /// <summary>Amazon SWA (Amazon Shipping), DHL eCommerce and Asendia shipments rated, labelled and voided through the
    /// services the program's container keys under their codes (the DalvaVel stand-in on loopback; PostgreSQL on 127.0.0.1).</summary>
    public class DalvaVelCarrierLabelTests : IDisposable
    {
        /// <summary>
        /// This is read when xUnit creates the test instance, before RateLabelAndVoid replaces the
        /// global container, so Dispose can put the original back.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly DalvaVelShippingStandIn service = new DalvaVelShippingStandIn();

        public void Dispose()
        {
            // The container saved earlier is returned to global use, so other tests do not keep
            // the one built here.
            ApplicationContainer.SetContainer((IContainer) previous);
            service.Dispose();
        }

        [Fact]
        public Task AmazonSwaShipmentIsRatedLabelledAndVoided() =>
            RateLabelAndVoid(ShipmentTypeCode.AmazonSWA, "amazon_shipping", new[] { "amazon_shipping_standard", "amazon_shipping_premium" },
                (scope, carrierId) =>
                {
                    var account = Filled(new AmazonSWAAccountEntity { DalvaVelCarrierId = carrierId });
                    scope.Resolve<CarrierAccountRepository<AmazonSWAAccountEntity, IAmazonSWAAccountEntity>>().AddAccount(account);
                    return account.AmazonSWAAccountID;
                },
                (s, accountId) => s.AmazonSWA = Filled(new AmazonSWAShipmentEntity { ShipmentID = s.ShipmentID, AmazonSWAAccountID = accountId,
                    Service = (int) AmazonServiceType.Ground, DalvaVelLabelID = "" }),
                s => s.AmazonSWA.DalvaVelLabelID);

        [Fact]
        public Task DhlEcommerceShipmentIsRatedLabelledAndVoided() =>
            RateLabelAndVoid(ShipmentTypeCode.DhlEcommerce, "dhl_ecommerce", new[] { "globalmail_packet_standard", "unknown_service" },
                (scope, carrierId) =>
                {
                    var account = Filled(new DhlEcommerceAccountEntity { DalvaVelCarrierId = carrierId });
                    scope.Resolve<CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity>>().AddAccount(account);
                    return account.DhlEcommerceAccountID;
                },
                (s, accountId) => s.DhlEcommerce = Filled(new DhlEcommerceShipmentEntity { ShipmentID = s.ShipmentID, DhlEcommerceAccountId = accountId,
                    Service = (int) DhlEcommerceServiceType.GlobalMailPacketStandard, DalvaVelLabelId = "" }),
                s => s.DhlEcommerce.DalvaVelLabelId);

        [Fact]
        public Task AsendiaShipmentIsRatedLabelledAndVoided() =>
            RateLabelAndVoid(ShipmentTypeCode.Asendia, "asendia", new[] { "asendia_priority_tracked", "unknown_service" },
                (scope, carrierId) =>
                {
                    var account = Filled(new AsendiaAccountEntity { DalvaVelCarrierId = carrierId });
                    scope.Resolve<CarrierAccountRepository<AsendiaAccountEntity, IAsendiaAccountEntity>>().AddAccount(account);
                    return account.AsendiaAccountID;
                },
                (s, accountId) => s.Asendia = Filled(new AsendiaShipmentEntity { ShipmentID = s.ShipmentID, AsendiaAccountID = accountId,
                    Service = AsendiaService.PriorityTracked, DalvaVelLabelID = "" }),
                s => s.Asendia.DalvaVelLabelID);

        // The shipment's account and service go to DalvaVel; the rate of its service (the first of the carrier's codes)
        // comes back, the label bought is kept for the shipment with its tracking number, cost and label id, and voiding
        // voids that label
        private async Task RateLabelAndVoid(ShipmentTypeCode type, string carrier, string[] serviceCodes,
            Func<ILifetimeScope, string, long> addAccount, Action<ShipmentEntity, long> addCarrierPart, Func<ShipmentEntity, string> labelIdOf)
        {
            // The schema and the key must be in place before the container is built, and BaseUrl
            // must be set before any client call.
            DataConnection2.GetDefault().CreateSchema();
            StoreApiKey();
            DalvaVelRestService.BaseUrl = service.BasePath;
            service.ServiceCodes[carrier] = new List<string>(serviceCodes);

            // A new container is made global because ShipmentTypeManager2.GetRates and
            // ShipmentTypeManager.CreateForShipment below are static calls that take no scope.
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            ILifetimeScope scope = ApplicationContainer.GetContainer();

            // The carrier name is also used as the account nickname. The returned carrier id is
            // what the account stores.
            string carrierId = service.AddCarrier(carrier, "A1", carrier);
            // The callback saves the account with that carrier id and returns the account's
            // generated key, which the shipment part then refers to.
            long accountId = addAccount(scope, carrierId);

            ShipmentEntity shipment = SavedShipment(type, 2);
            addCarrierPart(shipment, accountId);

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, ShipmentTypeManager.CreateForShipment(shipment));
            // Exactly one rate is expected: the first code of the carrier's list, matching the
            // shipment's service.
            Assert.Equal(new[] { serviceCodes[0] }, rates.Rates.Select(r => (string) r.Tag));

            // ProcessShipmentAsync only returns the label. Nothing is written to the shipment
            // until ProcessLabel runs on the result's Value.
            ServiceResult<ShipmentLabel> label = await scope.ResolveKeyed<ShipmentServiceBase>(type).ProcessShipmentAsync(shipment);
            label.Value.ProcessLabel();

            Assert.False(string.IsNullOrEmpty(shipment.TrackingNumber));
            // The cost written to the shipment must equal the amount just rated, so rating and
            // purchase are expected to agree.
            Assert.Equal(rates.Rates.Single().Amount, shipment.ShipmentCost);
            // The label id is read before voiding because the tracking check below needs it.
            string labelId = labelIdOf(shipment);
            // The logged POST to /v1/labels must carry the carrier id saved on the account, which
            // shows the shipment's account chose the carrier.
            Assert.Contains(service.Requests, r => r.StartsWith("POST /v1/labels") && r.Contains("\"carrier_id\":\"" + carrierId + "\""));

            ((DalvaVelShipmentTypeBase) scope.ResolveKeyed<ShipmentServiceBase>(type)).VoidLabel(shipment);
            Assert.Equal("Label voided", (await scope.Resolve<DalvaVelClient>().GetTrackingInformation(labelId, ApiLogSource.DalvaVel)).StatusDescription);
        }
    }
}
