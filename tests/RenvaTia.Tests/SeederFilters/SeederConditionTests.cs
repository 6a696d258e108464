/*
 * Checks the SQL text that shipment status and address flag conditions generate. The regexes fix
 * the operators and the spacing, while the \S* around each column name lets any table prefix or
 * quoting through.
 */
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders.Address;
using RenvaTia.Filters.Content.Conditions.Shipments;
using RenvaTia.Filters.Content.SqlGeneration;
using Xunit;

namespace RenvaTia.Tests.SeederFilters
{
    public class SeederConditionTests
    {
        // Shipment status: processed means processed and not voided; voided is any voided; NotEqual negates the match
        [Fact]
        public void ShipmentStatusMatchesProcessedVoidedAndNegates()
        {
            // Processed needs both flags: Processed = 1 and Voided = 0, inside parentheses.
            string processed = new ShipmentStatusCondition { Value = ShipmentStatus.Processed }.GenerateSql(new SqlGenerationContext());
            Assert.Matches(@"^\(\S*Processed\S* = 1 AND \S*Voided\S* = 0\)$", processed);

            Assert.Matches(@"^\S*Voided\S* = 1$", new ShipmentStatusCondition { Value = ShipmentStatus.Voided }.GenerateSql(new SqlGenerationContext()));

            // NotProcessed alone would be Processed = 0; with NotEqual the same match is wrapped
            // in NOT rather than turned into Processed = 1.
            string notUnprocessed = new ShipmentStatusCondition { Value = ShipmentStatus.NotProcessed, Operator = RenvaTia.Filters.Content.Conditions.EqualityOperator.NotEqual }.GenerateSql(new SqlGenerationContext());
            Assert.Matches(@"^NOT \S*Processed\S* = 0$", notUnprocessed);
        }

        // The address flags read the ship address's column, with the flag's number as a parameter
        [Fact]
        public void AddressFlagReadsTheShipColumn()
        {
            SqlGenerationContext context = new SqlGenerationContext();
            // The Ship operator picks the ShipPOBox column and never the BillPOBox one.
            string sql = new POBoxCondition { AddressOperator = BillShipAddressOperator.Ship, Value = YesNoUnknown.Yes }.GenerateSql(context);

            Assert.Contains("ShipPOBox", sql);
            Assert.DoesNotContain("BillPOBox", sql);
            // The flag's value goes into the context's parameters rather than the SQL text, so the
            // single parameter is the int value of YesNoUnknown.Yes.
            Assert.Equal(new object[] { (int) YesNoUnknown.Yes }, new System.Collections.Generic.List<object>(context.Parameters.Values).ToArray());
        }
    }
}
