using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.Editors.ValueEditors;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.Address
{
    /// <summary>
    /// Condition checking order's address validation status
    /// </summary>
    [ContentFilter("Address Validation Status", "Order.Address.ValidationStatus")]
    public class OrderAddressValidationStatusCondition : AddressValidationStatusCondition
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public OrderAddressValidationStatusCondition()
        {
            // By default the condition matches when either the ship or the bill address qualifies,
            // unless the user picks otherwise.
            AddressOperator = BillShipAddressOperator.ShipOrBill;
        }

        /// <summary>
        /// Address To be used by the Condition.
        /// </summary>
        public BillShipAddressOperator AddressOperator { get; set; }

        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The utility applies AddressOperator to both status columns and calls the base
            // GenerateSql for each one, then joins the results.
            return BillShipAddressConditionUtility.GenerateSqlInternal(context,
                AddressOperator,
                context.Qualify(OrderFields.BillAddressValidationStatus),
                context.Qualify(OrderFields.ShipAddressValidationStatus),
                GenerateSql);
        }

        /// <summary>
        /// Create an editor for the condition
        /// </summary>
        public override IValueEditor CreateEditor()
        {
            // A dedicated editor is used so the user can pick from validation statuses and the
            // address operator.
            return new AddressValidationStatusValueEditor(this);
        }
    }
}
