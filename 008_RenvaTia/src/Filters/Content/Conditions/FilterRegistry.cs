using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RenvaTia.Stores;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// A condition the filter editor offers: its label, the identifier it is stored under, and its class
    /// </summary>
    public class FilterDefinition
    {
        internal FilterDefinition(Type conditionType, ContentFilterAttribute attribute)
        {
            ConditionType = conditionType;
            DisplayName = attribute.Label;
            Identifier = attribute.Identifier;
        }

        /// <summary>
        /// The label the editor shows
        /// </summary>
        public string DisplayName { get; }

        /// <summary>
        /// The identifier the condition is stored under ("Entity.Field")
        /// </summary>
        public string Identifier { get; }

        /// <summary>
        /// The condition class
        /// </summary>
        public Type ConditionType { get; }

        /// <summary>
        /// A new condition of this kind
        /// </summary>
        public Condition CreateCondition() => (Condition) Activator.CreateInstance(ConditionType);

        /// <summary>
        /// Whether the condition applies with stores of the given types: one on a store type's own orders or items
        /// ("ChannelAdvisorOrder.FlagType") needs a store of that type, the others always apply
        /// </summary>
        public bool FieldHasStores(ICollection<StoreTypeCode> storeTypes)
        {
            string entity = Identifier.Split('.')[0];
            foreach (string suffix in new[] { "OrderItem", "Order" })
            {
                if (entity.EndsWith(suffix) && entity.Length > suffix.Length)
                {
                    string storeName = entity.Substring(0, entity.Length - suffix.Length);
                    if (Enum.GetNames(typeof(StoreTypeCode)).Any(n => string.Equals(n, storeName, StringComparison.OrdinalIgnoreCase)))
                    {
                        StoreTypeCode storeType = (StoreTypeCode) Enum.Parse(typeof(StoreTypeCode), storeName, true);
                        return storeTypes.Contains(storeType);
                    }
                }
            }

            return true;
        }
    }

    /// <summary>
    /// The conditions the filter editor offers, found by their ContentFilter attribute
    /// </summary>
    public static class FilterRegistry
    {
        static readonly Lazy<List<FilterDefinition>> definitions = new Lazy<List<FilterDefinition>>(() =>
            typeof(Condition).Assembly.GetTypes()
                .Where(t => typeof(Condition).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<ContentFilterAttribute>() != null)
                .Select(t => new FilterDefinition(t, t.GetCustomAttribute<ContentFilterAttribute>()))
                .ToList());

        /// <summary>
        /// The condition stored under the given identifier, or null
        /// </summary>
        public static FilterDefinition Find(string identifier) => definitions.Value.FirstOrDefault(d => d.Identifier == identifier);

        /// <summary>
        /// The definition of the given condition class, or null
        /// </summary>
        public static FilterDefinition GetTypedConditionKey(Type conditionType) => definitions.Value.FirstOrDefault(d => d.ConditionType == conditionType);
    }
}
