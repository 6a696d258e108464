using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Collects and provides lists of associated Ids for entities of specific types (by TemplateInputContext).  This
    /// was written to prevent redundant processing when rendering a group of templates to ensure that only the minimum
    /// necessary steps to determine the context objects are performed.
    /// </summary>
    public class XPathContext
    {
        private List<long> originalKeys;
        private List<long> contextKeys;
        private TemplateInputContext contextType;

        private List<long> storeKeys;
        private List<long> customerKeys;
        private List<long> orderKeys;

        /// <summary>
        /// Constructor
        /// </summary>
        public XPathContext(List<long> originalKeys, List<long> contextKeys, TemplateInputContext contextType)
        {
            if (originalKeys == null)
            {
                throw new ArgumentNullException(nameof(originalKeys));
            }
            if (contextKeys == null)
            {
                throw new ArgumentNullException(nameof(contextKeys));
            }
            if (contextType == TemplateInputContext.Auto)
            {
                throw new ArgumentException($"Invalid value of {contextType}", nameof(contextType));
            }

            this.originalKeys = originalKeys.Distinct().ToList();
            this.contextKeys = contextKeys.Distinct().ToList();

            this.contextType = contextType;
        }

        /// <summary>
        /// Gets the original keys that the input class was created with
        /// </summary>
        public IList<long> OriginalKeys => new ReadOnlyCollection<long>(this.originalKeys);

        /// <summary>
        /// Gets the context keys that the input class was created with
        /// </summary>
        public IList<long> ContextKeys => new ReadOnlyCollection<long>(this.contextKeys);

        /// <summary>
        /// Gets the context type that the input class was created with
        /// </summary>
        public TemplateInputContext ContextType => this.contextType;

        /// <summary>
        /// Gets the stores that are associated with the context keys that were passed in
        /// </summary>
        public IEnumerable<StoreEntity> EnumerateStores()
        {
            FillStoreKeys();

            foreach (long key in this.storeKeys)
            {
                yield return StoreLookup.GetStore(key);
            }
        }

        /// <summary>
        /// Gets the customer keys for the context keys that were passed in
        /// </summary>
        public IEnumerable<long> EnumerateCustomerKeys()
        {
            FillCustomerKeys();

            foreach (long key in this.customerKeys)
            {
                yield return key;
            }
        }

        /// <summary>
        /// Gets the order keys of the given customer, restricted to the context keys where needed
        /// </summary>
        public IEnumerable<long> ResolveOrderKeys(long customerId)
        {
            FillCustomerKeys();

            if (this.contextType == TemplateInputContext.Order)
            {
                if (this.customerKeys.Count == 1)
                {
                    // All the context orders belong to a single customer
                    return this.contextKeys;
                }
            }

            List<long> orders = OrderLoader.GetRelatedKeys(customerId, EntityType.OrderEntity);

            if (this.contextType == TemplateInputContext.Customer)
            {
                return orders;
            }

            FillOrderKeys();

            return Intersect(orders, this.orderKeys);
        }

        /// <summary>
        /// Gets the order item keys of the given order, restricted to the context keys where needed
        /// </summary>
        public IEnumerable<long> ResolveOrderItemKeys(long orderId)
        {
            // If all the context items belong to a single order, there is no need to do a related fetch
            if (this.contextType == TemplateInputContext.OrderItem)
            {
                FillOrderKeys();

                if (this.orderKeys.Count == 1)
                {
                    return this.contextKeys;
                }
            }

            List<long> orderItems = OrderLoader.GetRelatedKeys(orderId, EntityType.OrderItemEntity);

            if (this.contextType == TemplateInputContext.OrderItem)
            {
                return Intersect(orderItems, this.contextKeys);
            }

            return orderItems;
        }

        /// <summary>
        /// Gets the shipment keys of the given order, restricted to the context keys where needed
        /// </summary>
        public IEnumerable<long> ResolveShipmentKeys(long orderId)
        {
            if (this.contextType == TemplateInputContext.Shipment)
            {
                FillOrderKeys();

                if (this.orderKeys.Count == 1)
                {
                    return this.contextKeys;
                }
            }

            List<long> shipments = OrderLoader.GetRelatedKeys(orderId, EntityType.ShipmentEntity);

            if (this.contextType == TemplateInputContext.Shipment)
            {
                return Intersect(shipments, this.contextKeys);
            }

            return shipments;
        }

        /// <summary>
        /// Fills the store keys if needed
        /// </summary>
        private void FillStoreKeys()
        {
            if (this.storeKeys != null)
            {
                return;
            }

            this.storeKeys = OrderLoader.GetRelatedKeys(this.contextKeys.Count > 0 ? this.contextKeys : this.originalKeys, EntityType.StoreEntity, true, null);
        }

        /// <summary>
        /// Fills the customer keys if needed
        /// </summary>
        private void FillCustomerKeys()
        {
            if (this.customerKeys == null)
            {
                if (this.contextType == TemplateInputContext.Customer)
                {
                    this.customerKeys = this.contextKeys;
                    return;
                }

                this.customerKeys = OrderLoader.GetRelatedKeys(this.contextKeys, EntityType.CustomerEntity, true, null);
            }
        }

        /// <summary>
        /// Fills the order keys if needed
        /// </summary>
        private void FillOrderKeys()
        {
            if (this.contextType == TemplateInputContext.Customer)
            {
                throw new InvalidCastException("Order keys cannot be resolved from a customer context.");
            }

            if (this.orderKeys == null)
            {
                if (this.contextType == TemplateInputContext.Order)
                {
                    this.orderKeys = this.contextKeys;
                    return;
                }

                this.orderKeys = OrderLoader.GetRelatedKeys(this.contextKeys, EntityType.OrderEntity, true, null);
            }
        }

        /// <summary>
        /// Returns the set of elements from list1 that are also contained in list2
        /// </summary>
        private IEnumerable<long> Intersect(List<long> list1, List<long> list2)
        {
            foreach (long key in list1)
            {
                if (list2.Contains(key))
                {
                    yield return key;
                }
            }
        }
    }
}
