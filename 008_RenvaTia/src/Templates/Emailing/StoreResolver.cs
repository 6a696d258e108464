using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Emailing
{
    /// <summary>
    /// Prepares Template's for emailing
    /// </summary>
    public class StoreResolver
    {
        bool filterEnabled = false;
        EmailErrorHandler filteringNeeded;
        object tag;

        /// <summary>
        /// Required event to get an answer on which store's sender settings to use
        /// </summary>
        public void AddSelectionHandler(EmailErrorHandler eventHandler)
        {
            filteringNeeded += eventHandler;
        }

        /// <summary>
        /// Required event to get an answer on which store's sender settings to use
        /// </summary>
        public void RemoveSelectionHandler(EmailErrorHandler eventHandler)
        {
            filteringNeeded -= eventHandler;
        }

        /// <summary>
        /// Get a store id to use for SenderInfo, nullable, since there may not be stores to use
        /// </summary>
        [ActionTiming]
        public long? ResolveStoreId(TemplateEntity template, IList<ProcessingTemplate> results)
        {
            if (filteringNeeded == null)
            {
                throw new InvalidOperationException("A handler for choosing the store must be attached.");
            }

            List<long> storeChoices = new List<long>();

            foreach (ProcessingTemplate result in results)
            {
                foreach (var store in result.XPathSource.GetTemplateContext().EnumerateStores())
                {
                    if (!storeChoices.Contains(store.StoreID))
                    {
                        storeChoices.Add(store.StoreID);
                    }
                }
            }

            // if we only have 1 store available, then theres no ambiguity
            if (storeChoices.Count == 1)
            {
                return storeChoices[0];
            }

            // Look up the customer info
            CustomerEntity customer = null;
            if (template.Type == 0)
            {
                if (EntityCollectionHelper.ResolveEntityType((long) results[0].XPathSource.GetTemplateContext().ContextKeys[0]) != EntityType.CustomerEntity)
                {
                    throw new InvalidOperationException("Invalid state: can't fetch customer info for a template processed against non-customer data");
                }
                customer = (CustomerEntity) OrderLoader.GetEntity((long) results[0].XPathSource.GetTemplateContext().ContextKeys[0]);
            }

            // check if they are all set to use default settings
            bool canUseStoreDefaults = true;
            foreach (long id in storeChoices)
            {
                if (!TemplateUtilities.GetOrCreateStoreSettings(template, id).EmailUseDefault)
                {
                    canUseStoreDefaults = false;
                }
            }

            // If if their all setup to use the store defaults, return the first one since its irrelevant
            if (canUseStoreDefaults && storeChoices.Count > 0)
            {
                return storeChoices[0];
            }

            // If we are blanket saving the choice, pretend like it happened
            if (filterEnabled)
            {
                return GetDefaultChoice(customer);
            }

            // If there is no stores that definitively work, we should check to see if we are using an email account
            // that doesn't work with this template at all before filtering
            if (storeChoices.Count == 0)
            {
                storeChoices = StoreLookup.GetAllStores().Select(x => x.StoreID).ToList();
            }

            // No need to ask if theres only one possibility
            if (storeChoices.Count == 1)
            {
                return storeChoices[0];
            }


            // Prompt the user
            EmailRequestEventArgs args = new EmailRequestEventArgs((TemplateType) template.Type, storeChoices, customer);
            filteringNeeded(this, args);

            // Use it
            if (args.Cancel)
            {
                return null;
            }
            else if (args.GetUseCustomerSettings())
            {
                // Set the global property and get the answer
                filterEnabled = args.GetApplyToAllStores();
                return GetDefaultChoice(customer);
            }
            else
            {
                return args.GetStoreId();
            }
        }

        /// <summary>
        /// Gets the last touched store for a customer
        /// </summary>
        private long GetDefaultChoice(CustomerEntity customer)
        {
            if (customer == null)
            {
                throw new InvalidOperationException("You must specify a customer to use default choice.");
            }
            OrderEntity latestOrder = null;

            // See if the order has any by date
            foreach (OrderEntity order in OrderLoader.GetRelatedEntities(customer.CustomerID, EntityType.OrderEntity))
            {
                if (latestOrder == null)
                {
                    latestOrder = order;
                }
                else if (order.OrderDate > latestOrder.OrderDate)
                {
                    latestOrder = order;
                }
            }

            if (latestOrder != null)
            {
                return latestOrder.StoreID;
            }

            return StoreLookup.GetAllStores()[0].StoreID;
        }

        /// <summary>
        /// Arbitrary data attached by the caller
        /// </summary>
        public object GetTag()
        {
            return tag;
        }

        /// <summary>
        /// Arbitrary data attached by the caller
        /// </summary>
        public void SetTag(object value)
        {
            tag = value;
        }
    }
}
