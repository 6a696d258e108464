namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// The entity a part of a filter's condition tree is on (the editor offers the conditions of that entity)
    /// </summary>
    public enum ConditionEntityTarget
    {
        Order,
        Customer,
        OrderItem,
        OrderCharge,
        PaymentDetail,
        Shipment,
        Note,
        Email,
        Printed
    }

    /// <summary>
    /// A part of a filter's condition tree that the filter editor edits: a condition, a group of conditions or a
    /// container of groups
    /// </summary>
    public abstract class ConditionElement
    {
        /// <summary>
        /// The entity this element is on
        /// </summary>
        public abstract ConditionEntityTarget GetScopedEntityTarget();
    }
}
