using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Communication;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Utilites for working with the customer for an order
    /// </summary>
    public static class OrderCustomerResolver
    {
        static readonly ILog log = LogManager.GetLogger(typeof(OrderCustomerResolver));

        /// <summary>
        /// Get the customer for the given order, creating one if none can be found
        /// </summary>
        public static async Task<CustomerEntity> GetCustomerForOrderAsync(OrderEntity order, StoreRateResolver storeType, DataConnection connection)
        {
            CustomerEntity customer = null;

            using (new CommunicationSession())
            {
                Stopwatch sw = Stopwatch.StartNew();

                // If this is an existing order, use the customer it is already associated with.  It does not try to look for a better match - the order
                // should already be associated with the "best" customer for it to be selected
                if (order.CustomerID > 0)
                {
                    customer = OrderLoader.GetEntity(order.CustomerID, connection, true) as CustomerEntity;
                }
                else
                {
                    customer = await FindCustomerAsync(order, storeType, connection).ConfigureAwait(false);
                }

                TimeSpan lookupTime = sw.Elapsed;

                if (customer == null)
                {
                    log.InfoFormat("GetCustomerForOrder - no existing customer found, creating a new one");
                    customer = await CreateCustomer(order, connection).ConfigureAwait(false);
                }
                else
                {
                    IConfigurationEntity config = DataInitializer.GetSettings();

                    if (UpdateCustomerFromOrder(config.CustomerUpdateBilling, order.BillPerson, customer.BillPerson) |
                        UpdateCustomerFromOrder(config.CustomerUpdateShipping, order.ShipPerson, customer.ShipPerson) ||
                        customer.IsDirty)
                    {
                        await connection.SaveEntityAsync(customer).ConfigureAwait(false);
                    }
                }

                log.InfoFormat("AssignCustomer - updated customer info in {0}s. {1}%", sw.Elapsed.TotalSeconds, lookupTime.TotalSeconds, 100.0 * lookupTime.TotalSeconds / sw.Elapsed.TotalSeconds);
            }

            return customer;
        }

        /// <summary>
        /// Copy the order's person onto the customer's person if updating is enabled and the order has an address
        /// </summary>
        private static bool UpdateCustomerFromOrder(bool shouldUpdate, AddressEntity orderPerson, AddressEntity customerPerson)
        {
            if (shouldUpdate && !AddressEntity.IsEmpty(orderPerson))
            {
                orderPerson.CopyFrom(customerPerson);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Try to find an existing customer for the given order
        /// </summary>
        public static async Task<CustomerEntity> FindCustomerAsync(OrderEntity order, StoreRateResolver storeType, DataConnection connection)
        {
            CustomerEntity customer = await FindCustomerByOrderFieldsAsync(connection, order, storeType).ConfigureAwait(false);

            if (customer != null)
            {
                log.InfoFormat("AssignCustomer - found existing customer with id {0}", customer.CustomerID);
                return customer;
            }

            IConfigurationEntity config = DataInitializer.GetSettings();

            return await FindCustomerByPersonAsync(order.BillPerson, config.CustomerCompareEmail, config.CustomerCompareAddress, connection).ConfigureAwait(false);
        }

        /// <summary>
        /// Find a customer matching the billing info of the given customer
        /// </summary>
        public static Task<CustomerEntity> FindCustomerByBillPersonAsync(CustomerEntity customer, bool compareEmail, bool compareAddress, DataConnection connection)
        {
            return FindCustomerByPersonAsync(customer.BillPerson, compareEmail, compareAddress, connection);
        }

        /// <summary>
        /// Query for a customer
        /// </summary>
        private static Task<CustomerEntity> QueryCustomer(DataConnection connection, IPredicate predicate, params IEntityRelation[] joins)
        {
            if (predicate == null)
            {
                return Task.FromResult<CustomerEntity>(null);
            }

            QueryFactory qf = new QueryFactory();

            IJoinOperand joinHierarchy = qf.Customer.InnerJoin(OrderEntity.Relations.CustomerEntityUsingCustomerID);
            foreach (IEntityRelation join in joins)
            {
                joinHierarchy = joinHierarchy.InnerJoin(join);
            }

            EntityQuery<CustomerEntity> query = qf.Create<CustomerEntity>()
                .From(joinHierarchy)
                .Where(predicate);

            return connection.FetchFirstAsync(query);
        }

        /// <summary>
        /// Fetch a customer by email first, then billing info.
        /// </summary>
        private static async Task<CustomerEntity> FindCustomerByPersonAsync(AddressEntity billPerson, bool compareEmail, bool compareAddress, DataConnection connection)
        {
            CustomerEntity customer = null;

            if (compareEmail)
            {
                customer = await QueryCustomer(connection, BuildOrderEmailPredicate(billPerson)).ConfigureAwait(false);

                if (customer == null)
                {
                    customer = await QueryCustomer(connection, BuildOrderCustomerEmailPredicate(billPerson)).ConfigureAwait(false);
                }
            }

            if (customer == null && compareAddress)
            {
                customer = await QueryCustomer(connection, BuildOrderAddressPredicate(billPerson)).ConfigureAwait(false);

                if (customer == null)
                {
                    customer = await QueryCustomer(connection, BuildOrderCustomerAddressPredicate(billPerson)).ConfigureAwait(false);
                }
            }

            return customer;
        }

        /// <summary>
        /// Try and match the order to an existing customer using the store type's match fields
        /// </summary>
        private static async Task<CustomerEntity> FindCustomerByOrderFieldsAsync(DataConnection connection, OrderEntity order, StoreRateResolver storeType)
        {
            bool isCustomerPerStore;
            IEnumerable<IEntityField2> entityFields = storeType.GetCustomerMatchFields(out isCustomerPerStore);

            if (entityFields == null)
            {
                return null;
            }

            PredicateExpression orderFieldMatches = BuildOrderCustomerPredicate(order, storeType, entityFields);

            // if we don't have any matching fields or values... don't bother trying to fetch a customer
            if (orderFieldMatches.Count == 0)
            {
                return null;
            }

            if (isCustomerPerStore)
            {
                IPredicate storeMatches = orderFieldMatches.And(OrderFields.StoreID == order.StoreID);
                return await QueryCustomer(connection, storeMatches).ConfigureAwait(false);
            }

            // get the StoreTypeCode from the store type
            IPredicate storeTypeMatches = orderFieldMatches.And(StoreFields.TypeCode == (int) storeType.TypeCode);

            return await QueryCustomer(connection, storeTypeMatches, OrderEntity.Relations.StoreEntityUsingStoreID).ConfigureAwait(false);
        }

        /// <summary>
        /// Construct a EntityCollection based on an order's basic info
        /// </summary>
        private static PredicateExpression BuildOrderCustomerPredicate(OrderEntity order, StoreRateResolver storeType, IEnumerable<IEntityField2> fields)
        {
            PredicateExpression predicate = new PredicateExpression();

            // Iterate through each of the fields we have and add it
            foreach (IEntityField2 field in fields)
            {
                // For each of the fields, get the one that the Order type has
                IEntityField2 orderField = order.Fields[field.Name];
                if (orderField != null)
                {
                    object value = orderField.CurrentValue;
                    if (value != null)
                    {
                        predicate.AddWithOr(new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, value));
                    }
                }
                else if (!order.IsManual)
                {
                    throw new InvalidOperationException(
                        string.Format("Field '{0}' was in the list of fields we can use to match, but is not in the current Order type '{1}'",
                        field.Name, storeType.StoreTypeName));
                }
            }

            return predicate;
        }

        /// <summary>
        /// Construct a OrderEntity comparison based on an order's email
        /// </summary>
        private static IPredicate BuildOrderEmailPredicate(AddressEntity billPerson)
        {
            if (billPerson.Email.Length == 0)
            {
                return null;
            }

            return OrderFields.BillEmail == billPerson.Email;
        }

        /// <summary>
        /// Construct a OrderEntity comparison based on an order's address
        /// </summary>
        private static IPredicate BuildOrderAddressPredicate(AddressEntity billPerson)
        {
            if (billPerson.Street1.Length == 0 && billPerson.Street2.Length == 0)
            {
                return null;
            }

            return
                OrderFields.BillFirstName == billPerson.FirstName &
                OrderFields.BillLastName == billPerson.LastName &
                OrderFields.BillStreet1 == billPerson.Street1 &
                OrderFields.BillStreet2 == billPerson.Street2 &
                OrderFields.BillPostalCode == billPerson.PostalCode;
        }

        /// <summary>
        /// Construct a CustomerEntity comparison based on an order's email
        /// </summary>
        private static IPredicate BuildOrderCustomerEmailPredicate(AddressEntity billPerson)
        {
            if (billPerson.Email.Length == 0)
            {
                return null;
            }

            return CustomerFields.BillEmail == billPerson.Email;
        }

        /// <summary>
        /// Construct a CustomerEntity comparison based on an order's address
        /// </summary>
        private static IPredicate BuildOrderCustomerAddressPredicate(AddressEntity billPerson)
        {
            if (billPerson.Street1.Length == 0 && billPerson.Street2.Length == 0)
            {
                return null;
            }

            return
                CustomerFields.BillFirstName == billPerson.FirstName &
                CustomerFields.BillLastName == billPerson.LastName &
                CustomerFields.BillStreet1 == billPerson.Street1 &
                CustomerFields.BillStreet2 == billPerson.Street2 &
                CustomerFields.BillPostalCode == billPerson.PostalCode;
        }

        /// <summary>
        /// Create a new customer by the given order, then creates and returns a CustomerEntity based on the order's Bill address
        /// </summary>
        private static async Task<CustomerEntity> CreateCustomer(OrderEntity order, DataConnection connection)
        {
            CustomerEntity customer = new CustomerEntity();

            AddressEntity.CopyEntityFields(order, customer, "Bill");
            AddressEntity.CopyEntityFields(order, customer, "Ship");

            customer.RollupOrderCount = 0;
            customer.RollupOrderTotal = 0;
            customer.RollupNoteCount = 0;

            await connection.SaveEntityAsync(customer).ConfigureAwait(false);

            return customer;
        }
    }
}
