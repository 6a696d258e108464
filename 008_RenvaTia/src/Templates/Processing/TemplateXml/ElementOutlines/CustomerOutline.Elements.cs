using Selteza.Shared.Business;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// The elements of a customer: its addresses and the orders of the context it placed
    /// </summary>
    public partial class CustomerOutline
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomerOutline(ProcessingContext context)
            : base(context)
        {
            AddProperty("ID", () => customerID);
            AddSequence("Address", new AddressOutline(context, "bill", true), () => new AddressEntity(Customer, "Bill"));
            AddSequence("Address", new AddressOutline(context, "ship", true), () => new AddressEntity(Customer, "Ship"));
            AddProperty("OrderCount", () => Customer.RollupOrderCount);
            AddProperty("OrderTotal", () => Customer.RollupOrderTotal);
            AddChildCollection("Order", new OrderOutline(context), () => context.Context.ResolveOrderKeys(customerID));
        }
    }
}
