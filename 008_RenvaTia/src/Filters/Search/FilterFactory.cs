/*
 * Builds ready-made filter contents for common lookups by customer or order ID. Each method
 * creates a FilterContent for one target, takes the first group of its root container and adds
 * conditions that compare an ID for equality. ForCustomer places a customer condition, holding its
 * own ID condition, inside an order filter, so orders are selected through their customer.
 * ForOrderIds sets the group's join to Any so that matching one of the listed IDs is enough.
 */
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Customers;
using RenvaTia.Filters.Content.Conditions.Orders;

namespace RenvaTia.Filters.Search
{
    public static class FilterFactory
    {
        /// <summary>
        /// Yields a customer-target filter with one condition: customer ID equal to the given
        /// value.
        /// </summary>
        public static FilterContent ForCustomerId(long customerId)
        {
            // Create a customer filter that searches by customer ID
            FilterContent filterContent = new FilterContent(FilterTarget.Customers);

            filterContent.RootContainer.FirstGroup.Conditions.Add(new CustomerIDCondition()
            {
                Operator = NumericOperator.Equal,
                Value1 = customerId
            });

            return filterContent;
        }

        public static FilterContent ForCustomer(CustomerEntity customer)
        {
            // Create an order filter that searches based on the given customer
            FilterContent filterContent = new FilterContent(FilterTarget.Orders);
            ConditionGroup orderFirstGroup = filterContent.RootContainer.FirstGroup;

            // The customer condition has its own container, so the ID test goes into that inner
            // first group rather than into the order group.
            CustomerCondition customerCondition = new CustomerCondition();
            ConditionGroup customerFirstGroup = customerCondition.Container.FirstGroup;
            customerFirstGroup.Conditions.Add(new CustomerIDCondition()
            {
                Operator = NumericOperator.Equal,
                Value1 = customer.CustomerID
            });
            // Attaching the customer condition to the order root group is what applies the
            // customer ID test to orders; without this line the built condition is discarded.
            orderFirstGroup.Conditions.Add(customerCondition);

            return filterContent;
        }

        /// <summary>
        /// Same shape as ForCustomerId, but the target is orders and the condition is on order ID.
        /// </summary>
        public static FilterContent ForOrderId(long orderId)
        {
            FilterContent filterContent = new FilterContent(FilterTarget.Orders);
            filterContent.RootContainer.FirstGroup.Conditions.Add(new OrderIDCondition()
            {
                Operator = NumericOperator.Equal,
                Value1 = orderId
            });

            return filterContent;
        }

        public static FilterContent ForOrderIds(IEnumerable<long> orderIds)
        {
            FilterContent filterContent = new FilterContent(FilterTarget.Orders);
            ConditionGroup orderFirstGroup = filterContent.RootContainer.FirstGroup;
            // Each condition is an equality on a different ID, so an order can satisfy only one of
            // them; Any lets a single match select it.
            orderFirstGroup.JoinType = GroupJoinType.Any;

            // An empty sequence adds no conditions, and a repeated ID adds a duplicate condition.
            foreach (long orderId in orderIds)
            {
                orderFirstGroup.Conditions.Add(new OrderIDCondition()
                {
                    Operator = NumericOperator.Equal,
                    Value1 = orderId
                });
            }

            return filterContent;
        }
    }
}
