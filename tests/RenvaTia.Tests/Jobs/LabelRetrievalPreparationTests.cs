/*
 * Checks that preparing a shipment for label retrieval clears its return flag unless its carrier
 * supports returns. ReturnShipmentResetter gets a stub factory whose only working member builds a
 * stub carrier from the shipment's type code. That carrier reports return support only for FedEx,
 * and every other member of both stubs throws NotSupportedException. The test therefore fails if
 * the resetter needs anything beyond the carrier lookup and SupportsReturns.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Autofac.Builder;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Services.ShipmentProcessorSteps;
using RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using Xunit;

namespace RenvaTia.Tests.Jobs
{
    public class LabelRetrievalPreparationTests
    {
        [Fact]
        public void PreparingAShipmentForItsLabelClearsTheReturnFlagOnlyWhereTheCarrierTakesNoReturns()
        {
            var preparer = new ReturnShipmentResetter(new Carriers());

            var other = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.Other, ReturnShipment = true };
            // The stub gives Other no return support, so the flag comes back cleared.
            Assert.False(preparer.ProcessValue(other).ReturnShipment);

            var fedEx = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.FedEx, ReturnShipment = true };
            // FedEx supports returns in the stub, so the flag stays set.
            Assert.True(preparer.ProcessValue(fedEx).ReturnShipment);
        }

        /// <summary>
        /// A carrier that only reports its code and whether it takes returns; every other override
        /// throws.
        /// </summary>
        private class Carrier : ShipmentType2
        {
            public Carrier(ShipmentTypeCode code, bool returns)
            {
                ShipmentTypeCode = code;
                SupportsReturns = returns;
            }

            public override ShipmentTypeCode ShipmentTypeCode { get; }

            public override bool SupportsReturns { get; }

            public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0) =>
                throw new NotSupportedException();

            public override string GetServiceDescription(ShipmentEntity shipment) => throw new NotSupportedException();

            public override string ParseServiceName(string service) => throw new NotSupportedException();

            public override void SetLabelFormat(RenvaTia.Common.IO.Hardware.Printers.ThermalLanguage labelFormat, ShipmentEntity shipment) => throw new NotSupportedException();

            protected override RenvaTia.Shipping.Editing.ShipmentEditor2 CreateRatingEditor(RenvaTia.Shipping.Editing.Rating.RateGrid rateGrid) => throw new NotSupportedException();

            public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent) => throw new NotSupportedException();
        }

        private class Carriers : ShipmentAdapterFactory
        {
            /// <summary>
            /// The one member the resetter is expected to call; return support is true only for
            /// FedEx.
            /// </summary>
            public ShipmentType2 GetShipmentTypeDetailsFor(IShipmentEntity shipment) =>
                new Carrier(shipment.ShipmentTypeCode, shipment.ShipmentTypeCode == ShipmentTypeCode.FedEx);

            /// <summary>
            /// The remaining members throw, so any other use of the factory fails the test.
            /// </summary>
            public IEnumerable<ShipmentTypeCode> SupportedShipmentTypes => throw new NotSupportedException();
            public List<ShipmentType2> ShipmentTypeDetails => throw new NotSupportedException();
            public IEnumerable<ShipmentTypeCode> ActiveShipmentTypes => throw new NotSupportedException();
            public IEnumerable<ShipmentTypeCode> ConfigurableShipmentTypes => throw new NotSupportedException();
            public IEnumerable<ShipmentTypeCode> VisibleShipmentTypes => throw new NotSupportedException();
            public int GetServiceCode(ShipmentTypeCode shipmentTypeCode) => throw new NotSupportedException();
            public ShipmentType2 GetShipmentTypeDetails(ShipmentEntity shipment) => throw new NotSupportedException();
            public ShipmentType2 GetShipmentTypeDetailsByCode(ShipmentTypeCode typeCode) => throw new NotSupportedException();
            public void SetShipmentEnabled(ShipmentEntity shipment, bool saveToDb) => throw new NotSupportedException();
            public bool IsDisplayed(ShipmentTypeCode typeCode) => throw new NotSupportedException();
            public bool IsPostalServiceSupported(PostalServiceType serviceType) => throw new NotSupportedException();
            public bool IsAccountBased(ShipmentTypeCode typeCode) => throw new NotSupportedException();
            public List<ShipmentTypeCode> GetShipmentTypeCodes() => throw new NotSupportedException();
        }
    }
}
