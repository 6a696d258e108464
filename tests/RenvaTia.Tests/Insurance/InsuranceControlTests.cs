/*
 * Checks that InsuranceControl2 shows the insurance state of the loaded choices and writes edits
 * back to them through ApplyInsuredValues. The control holds one check box and one currency box.
 * When the loaded choices disagree, the check box shows Indeterminate and the amount box is left
 * null. Applying in that state keeps each choice's own value.
 */
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Amazon.SFP;
using RenvaTia.Shipping.Insurance;
using Xunit;

namespace RenvaTia.Tests.Insurance
{
    public class InsuranceControlTests
    {
        /// <summary>
        /// Wraps a shipment whose Amazon SFP part carries the given insured flag and value.
        /// </summary>
        static AmazonInsuranceChoice Choice(bool insured, decimal value) =>
            new AmazonInsuranceChoice(new ShipmentEntity { AmazonSFP = new AmazonSFPShipmentEntity { Insurance = insured, InsuranceValue = value } });

        [Fact]
        public void EditedInsuranceIsAppliedToTheLoadedShipments()
        {
            var control = new InsuranceControl2();
            var first = Choice(false, 40m);
            control.LoadShipments(new[] { first });

            control.Controls.OfType<CheckBox>().Single().Checked = true;
            control.Controls.OfType<CurrencyTextBox>().Single().SetAmount(250m);
            // Nothing is written to the choice until ApplyInsuredValues runs.
            control.ApplyInsuredValues();

            Assert.True(first.Insured);
            Assert.Equal(250m, first.InsuranceValue);
        }

        [Fact]
        public void AnAmountTypedAfterTheShownDollarSignIsApplied()
        {
            var control = new InsuranceControl2();
            var choice = Choice(true, 40m);
            control.LoadShipments(new[] { choice });

            var box = control.Controls.OfType<CurrencyTextBox>().Single();
            // Selecting from index 1 keeps the first character of the shown amount and replaces
            // the rest with "45", which applies as 45.
            box.Select(1, box.Text.Length - 1);
            box.SelectedText = "45";
            control.ApplyInsuredValues();

            Assert.Equal(45m, choice.InsuranceValue);
        }

        [Fact]
        public void MixedStateAndValuesAreLeftAsTheyWere()
        {
            var control = new InsuranceControl2();
            int changes = 0;
            control.AddChanged((s, e) => changes++);
            var insured = Choice(true, 100m);
            var notInsured = Choice(false, 50m);
            control.LoadShipments(new[] { insured, notInsured });

            var check = control.Controls.OfType<CheckBox>().Single();
            Assert.Equal(CheckState.Indeterminate, check.CheckState);
            // Mixed values leave the amount box null, and loading raised no change event.
            Assert.True(control.Controls.OfType<CurrencyTextBox>().Single().Null);
            Assert.Equal(0, changes);

            control.ApplyInsuredValues();
            Assert.True(insured.Insured);
            // Applying while the check box is still Indeterminate leaves each choice's insured
            // flag unchanged.
            Assert.False(notInsured.Insured);

            check.CheckState = CheckState.Checked;
            control.ApplyInsuredValues();
            Assert.True(notInsured.Insured);
            // Both choices are now insured, yet each keeps its own value because the amount box is
            // still null.
            Assert.Equal(new[] { 100m, 50m }, new[] { insured.InsuranceValue, notInsured.InsuranceValue });
            // Only the check-box change raised the changed event.
            Assert.Equal(1, changes);
        }
    }
}
