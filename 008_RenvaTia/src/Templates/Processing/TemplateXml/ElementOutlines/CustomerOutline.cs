using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Threading;
using RenvaTia.Templates.Processing;
using log4net;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for a customer
    /// </summary>
    public partial class CustomerOutline : ElementOutline
    {
        long customerID;
        CustomerEntity customer;

        /// <summary>
        /// Create a new instance for the given customer id
        /// </summary>
        public override ElementOutline CreateForData(object argument)
        {
            GetProcessor.PrepareCustomerAccess();

            return new CustomerOutline(GetProcessor)
            {
                customerID = (long) argument
            };
        }

        /// <summary>
        /// The current CustomerEntity
        /// </summary>
        CustomerEntity Customer
        {
            get
            {
                if (customer == null)
                {
                    customer = (CustomerEntity) OrderLoader.GetEntity(customerID);

                    if (customer == null)
                    {
                        log.WarnFormat("Failed to load CustomerID {0}", customerID);
                        
                        // the template processing error stands as TemplateException
                        throw new TemplateException(ResourceLookup.CreateTimeout("", 18));
                    }
                }

                return customer;
            }
        }

        /// <summary>
        /// Log4net logger
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(CustomerOutline));
    }
}
