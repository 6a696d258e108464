using System.Linq;
using RenvaTia.Data;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Reading the customers a template is processed for
    /// </summary>
    public partial class ProcessingContext
    {
        bool customersPrepared;

        /// <summary>
        /// Before the first customer of the template data is read, fetch all the customers of the context at once, so each
        /// customer element finds its customer in the entity cache
        /// </summary>
        public void PrepareCustomerAccess()
        {
            if (customersPrepared || Context == null)
            {
                return;
            }

            customersPrepared = true;
            OrderLoader.GetEntities(Context.EnumerateCustomerKeys().ToList());
        }
    }
}
