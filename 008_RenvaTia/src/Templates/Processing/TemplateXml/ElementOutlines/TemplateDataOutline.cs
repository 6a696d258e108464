namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline of the data a template is processed over: the template itself, and the stores and customers (with their
    /// orders, items and shipments) of the context's keys. The root of the template xml shows it (TestOutline).
    /// </summary>
    public class TemplateDataOutline : ElementOutline
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateDataOutline(ProcessingContext context)
            : base(context)
        {
            AddSubOutline("Template", new TemplateHeaderOutline(context));
            AddChildCollection("Store", new StoreOutline(context), () => context.Context.EnumerateStores());
            AddChildCollection("Customer", new CustomerOutline(context), () => context.Context.EnumerateCustomerKeys());
        }
    }
}
