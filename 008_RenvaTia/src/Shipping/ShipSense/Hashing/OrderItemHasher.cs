using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.ShipSense.Hashing
{
    /// <summary>
    /// Generates a key for ShipSense given an order (and its items - note that the items
    /// are not stored on the order, but passed in separately)
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class OrderItemHasher : HasherBase
    {
        /// <summary>
        /// Generate the key for the given order and items
        /// </summary>
        [NDependIgnoreLongMethod]
        public IEnumerable<HashedItem> CreateHashedItems(IEnumerable<OrderItemEntity> items, List<string> fields, List<string> attributes)
        {
            List<HashedItem> normalizedItems = new List<HashedItem>();

            // step 1 - normalize the list of items down to include only what
            // we care about when generating the key
            foreach (var item in GetSortedItems(items))
            {
                var normalizedItem = new HashedItem
                    {
                        Quantity = item.Quantity,
                    };

                // list all of the desired fields
                foreach (string field in fields.OrderBy(x => x))
                {
                    if (item.Fields[field] == null ||
                        item.Fields[field] == null)
                    {
                        normalizedItem.SetValue(field, string.Empty);
                    }
                    else if (item.Fields[field].DataType == typeof(decimal))
                    {
                        var itemKey = (decimal) item.Fields[field].CurrentValue;

                        // convert decimal fields to formatted strings so precision doesn't cause keys not to match
                        normalizedItem.SetValue(field, itemKey.ToString(ThreadSafeNumberFormatInfo.Default));
                    }
                    else
                    {
                        // all other fields just get converted to strings
                        object itemKey = item.Fields[field].CurrentValue;
                        normalizedItem.SetValue(field, itemKey == null ? string.Empty : itemKey.ToString());
                    }
                }

                // list all of the desired item attributes
                var matches = from a in item.OrderItemAttributes
                              join previousAttribute in attributes on a.Name.ToUpperInvariant() equals previousAttribute.ToUpperInvariant()
                              select a;

                // convert to a list so we don't have failures when the attribute list
                // is modified.
                var itemAttributes = matches.ToList();

                foreach (OrderItemAttributeEntity orderItemAttributeEntity in itemAttributes.OrderBy(x => x.Name))
                {
                    if (!string.IsNullOrWhiteSpace(orderItemAttributeEntity.Description))
                    {
                        normalizedItem.SetValue(orderItemAttributeEntity.Name.ToUpperInvariant(), orderItemAttributeEntity.Description.ToUpperInvariant());
                    }
                }

                normalizedItems.Add(normalizedItem);
            }

            // step 2 - regroup the items
            return GroupOrderItems(normalizedItems);
        }

        /// <summary>
        /// Group the given key items together
        /// </summary>
        private IEnumerable<HashedItem> GroupOrderItems(IEnumerable<HashedItem> orderItems)
        {
            List<HashedItem> groups = new List<HashedItem>();

            // keep this outside so we avoid multiple executions with duplicate records.
            foreach (var group in orderItems.GroupBy(x => x.KeyValue).ToList())
            {
                HashedItem tempItem = new HashedItem(group.FirstOrDefault());
                tempItem.Quantity = group.Sum(x => x.Quantity);
                groups.Add(tempItem);
            }

            return groups;
        }

        /// <summary>
        /// Sort the given items into a consistent order
        /// </summary>
        private static IEnumerable<OrderItemEntity> GetSortedItems(IEnumerable<OrderItemEntity> items)
        {
            return new List<OrderItemEntity>(items)
                .OrderBy(x => x.SKU)
                .ThenBy(x => x.Code)
                .ThenBy(x => x.Name)
                .ThenBy(x => x.ISBN)
                .ThenBy(x => x.Description)
                .ThenBy(x => x.UPC)
                .ThenBy(x => x.Location)
                .ThenBy(x => x.UnitPrice)
                .ThenBy(x => x.UnitCost)
                .ThenBy(x => x.LocalStatus)
                .ToList();
        }
    }
}
