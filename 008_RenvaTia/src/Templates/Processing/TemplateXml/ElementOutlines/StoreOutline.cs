using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for a store of the context
    /// </summary>
    public class StoreOutline : ElementOutline
    {
        StoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreOutline(ProcessingContext context)
            : base(context)
        {
            AddProperty("ID", () => store.StoreID);
            AddProperty("StoreName", () => store.StoreName);
            AddProperty("CompanyName", () => store.Company);
            AddProperty("Phone", () => store.Phone);
            AddProperty("Email", () => store.Email);
            AddProperty("Website", () => store.Website);
        }

        /// <summary>
        /// Create a new instance for the given store
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            return new StoreOutline(GetProcessor) { store = (StoreEntity) entity };
        }
    }
}
