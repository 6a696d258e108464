namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// The keys a template is processed for
    /// </summary>
    public partial class ProcessingContext
    {
        /// <summary>
        /// The input and context keys (and their related stores, customers, orders) the template is processed for
        /// </summary>
        public XPathContext Context { get; set; }
    }
}
