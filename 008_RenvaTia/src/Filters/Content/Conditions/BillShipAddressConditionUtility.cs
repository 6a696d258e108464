using System;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// Applies a condition to the billing and/or the shipping address column as its address operator says
    /// </summary>
    public static class BillShipAddressConditionUtility
    {
        /// <summary>
        /// The SQL of the condition on the columns the operator names, made for each column by the given generator
        /// </summary>
        public static string GenerateSqlInternal(SqlGenerationContext context, BillShipAddressOperator addressOperator, string billColumn, string shipColumn, Func<string, SqlGenerationContext, string> generateSql)
        {
            switch (addressOperator)
            {
                case BillShipAddressOperator.Ship: return generateSql(shipColumn, context);
                case BillShipAddressOperator.Bill: return generateSql(billColumn, context);
                case BillShipAddressOperator.ShipOrBill: return "(" + generateSql(shipColumn, context) + " OR " + generateSql(billColumn, context) + ")";
                case BillShipAddressOperator.ShipAndBill: return "(" + generateSql(shipColumn, context) + " AND " + generateSql(billColumn, context) + ")";
                case BillShipAddressOperator.ShipBillEqual: return "(" + billColumn + " = " + shipColumn + ")";
                case BillShipAddressOperator.ShipBillNotEqual: return "(" + billColumn + " <> " + shipColumn + ")";
            }

            throw new InvalidOperationException("Unhandled address operator " + addressOperator);
        }
    }
}
