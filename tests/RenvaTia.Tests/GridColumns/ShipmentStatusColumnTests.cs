/*
 * Checks the text that two shipment grid columns produce. The status column consults a static
 * active host set on ShipmentProcessingForm, so the first test swaps that host in and out and
 * always clears it when done. The insured column turns the shipment's insurance flag and provider
 * into a short label.
 */
using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.CoreExtensions.Grid;
using RenvaTia.Shipping.Insurance;
using Xunit;

namespace RenvaTia.Tests.GridColumns
{
    public class ShipmentStatusColumnTests
    {
        [Fact]
        public void StatusColumnShowsMissingItemsForShipmentsTheOpenDialogHoldsAnErrorFor()
        {
            var status = new ShipmentStatusDisplayType();
            var shipment = new ShipmentEntity { ShipmentID = 7 };
            var host = new ShipmentErrorHost();

            // The host is static state shared by every test, so the finally block resets it to
            // null even if an assertion fails.
            try
            {
                ShipmentProcessingForm.SetActiveHost(null);
                // With no host the column shows nothing for an unprocessed shipment.
                Assert.Equal(string.Empty, status.FormatValue(shipment).Text);

                ShipmentProcessingForm.SetActiveHost(host);
                host.SetError(7, new InvalidOperationException("no items"));
                Assert.Equal("Missing Items", status.FormatValue(shipment).Text);
                // The error is kept per shipment ID; shipment 8 has none, so its status stays
                // empty.
                Assert.Equal("", status.FormatValue(new ShipmentEntity { ShipmentID = 8 }).Text);

                host.ClearError(7);
                Assert.Equal("", status.FormatValue(shipment).Text);
                shipment.Processed = true;
                // Once processed, the shipment shows "Processed" with no error present.
                Assert.Equal("Processed", status.FormatValue(shipment).Text);
            }
            finally
            {
                ShipmentProcessingForm.SetActiveHost(null);
            }
        }

        [Fact]
        public void InsuredColumnNamesWhoInsuresTheShipment()
        {
            var insured = new ShipmentInsuredDisplayType();

            // When Insurance is false the column says "None" whatever the provider field holds.
            Assert.Equal("None", insured.FormatValue(new ShipmentEntity { Insurance = false, InsuranceProvider = (int) InsuranceProvider.Carrier }).Text);
            Assert.Equal("Carrier", insured.FormatValue(new ShipmentEntity { Insurance = true, InsuranceProvider = (int) InsuranceProvider.Carrier }).Text);
            Assert.Equal("RenvaTia", insured.FormatValue(new ShipmentEntity { Insurance = true, InsuranceProvider = (int) InsuranceProvider.RenvaTia }).Text);
        }
    }
}
