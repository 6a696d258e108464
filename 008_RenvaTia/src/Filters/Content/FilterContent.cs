/*
 * Saves and loads a filter's definition as xml, and holds its condition tree in memory. The tree
 * is a chain of containers: each holds one group of conditions and may hold a nested container.
 * GetXml and the xml constructor both walk that chain recursively in the same shape. A condition
 * is stored as its identifier plus one child element for each settable property of a supported
 * kind, found by reflection. Reading looks the identifier up in a map of condition types that is
 * built once, and the root's entity target is never saved but always derived from Target.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content
{
    /// <summary>
    /// The definition of a filter: what it filters and its tree of condition groups, kept as xml in the filter's Definition
    /// </summary>
    public class FilterContent
    {
        /// <summary>
        /// Built on the first condition read and shared by all instances; Lazy runs the assembly
        /// scan only once, even when filters load on several threads.
        /// </summary>
        static readonly Lazy<Dictionary<string, Type>> conditionTypes = new Lazy<Dictionary<string, Type>>(FindConditionTypes);

        /// <summary>
        /// An empty definition for the given target
        /// </summary>
        public FilterContent(FilterTarget target)
        {
            Target = target;
            // The root starts with no conditions, and its entity target follows the filter target,
            // so Items gives OrderItem.
            RootContainer = new ConditionGroupContainer { EntityTarget = GetEntityTarget(target) };
        }

        /// <summary>
        /// The definition saved as the given xml
        /// </summary>
        public FilterContent(string xml)
        {
            // Malformed xml makes XElement.Parse throw, and a missing or unknown target attribute
            // makes Enum.Parse throw, so a broken definition fails here instead of giving a
            // partial filter.
            XElement root = XElement.Parse(xml);
            Target = (FilterTarget) Enum.Parse(typeof(FilterTarget), (string) root.Attribute("target"));
            RootContainer = ReadContainer(root.Element("Container"));
            // Set after reading because the xml carries no entity target.
            RootContainer.EntityTarget = GetEntityTarget(Target);
        }

        /// <summary>
        /// The entity the root conditions of a filter of the given target are on
        /// </summary>
        public static ConditionEntityTarget GetEntityTarget(FilterTarget target)
        {
            // Any target without its own case falls to Order.
            switch (target)
            {
                case FilterTarget.Customers: return ConditionEntityTarget.Customer;
                case FilterTarget.Items: return ConditionEntityTarget.OrderItem;
                case FilterTarget.Shipments: return ConditionEntityTarget.Shipment;
                default: return ConditionEntityTarget.Order;
            }
        }

        /// <summary>
        /// What the filter filters
        /// </summary>
        public FilterTarget Target { get; }

        /// <summary>
        /// The root of the condition tree
        /// </summary>
        public ConditionGroupContainer RootContainer { get; private set; }

        /// <summary>
        /// What the filter filters
        /// </summary>
        public FilterTarget GetTarget() => Target;

        /// <summary>
        /// The root of the condition tree
        /// </summary>
        public ConditionGroupContainer GetDefinition() => RootContainer;

        /// <summary>
        /// Replaces the condition tree
        /// </summary>
        public void SetRootContainer(ConditionGroupContainer container)
        {
            // A null tree is refused, and the new root's entity target is overwritten with the one
            // this filter's target gives.
            RootContainer = container ?? throw new ArgumentNullException(nameof(container));
            RootContainer.EntityTarget = GetEntityTarget(Target);
        }

        /// <summary>
        /// The SQL condition of the whole tree; empty when it has no conditions
        /// </summary>
        public string GenerateSql(SqlGenerationContext context) => RootContainer.GenerateSql(context);

        /// <summary>
        /// The xml the definition is saved as
        /// </summary>
        public string GetXml() => new XElement("Filter", new XAttribute("target", Target), WriteContainer(RootContainer)).ToString(SaveOptions.DisableFormatting);

        /// <summary>
        /// Writes one Container element per level. It holds the join, a single Group with the first
        /// group's join and conditions, and the next level nested inside when SecondGroup is set; a
        /// null second group adds nothing, because LINQ to XML skips null content.
        /// </summary>
        private static XElement WriteContainer(ConditionGroupContainer container) =>
            new XElement("Container", new XAttribute("join", container.JoinType),
                new XElement("Group", new XAttribute("join", container.FirstGroup.JoinType), container.FirstGroup.Conditions.Select(WriteCondition)),
                container.SecondGroup == null ? null : WriteContainer(container.SecondGroup));

        /// <summary>
        /// Mirrors WriteContainer. A missing Group element or join attribute throws, and only the
        /// first nested Container is read, recursing until a level has none.
        /// </summary>
        private static ConditionGroupContainer ReadContainer(XElement element)
        {
            XElement groupElement = element.Element("Group");
            ConditionGroup group = new ConditionGroup { JoinType = (GroupJoinType) Enum.Parse(typeof(GroupJoinType), (string) groupElement.Attribute("join")) };
            group.Conditions.AddRange(groupElement.Elements("Condition").Select(ReadCondition));

            ConditionGroupContainer container = new ConditionGroupContainer(group) { JoinType = (ConditionJoinType) Enum.Parse(typeof(ConditionJoinType), (string) element.Attribute("join")) };
            XElement second = element.Element("Container");
            if (second != null)
            {
                container.SecondGroup = ReadContainer(second);
            }

            return container;
        }

        /// <summary>
        /// A condition as its identifier and the values of its settable properties
        /// </summary>
        private static XElement WriteCondition(Condition condition) =>
            new XElement("Condition", new XAttribute("identifier", GetIdentifier(condition.GetType())),
                GetValueProperties(condition.GetType()).Select(p => WriteValue(p.Name, p.GetValue(condition))));

        /// <summary>
        /// Makes one element named after the property; a null value gives no element, so reading
        /// leaves that property at its constructor value.
        /// </summary>
        private static XElement WriteValue(string name, object value)
        {
            switch (value)
            {
                case null: return null;
                case ConditionGroupContainer container: return new XElement(name, WriteContainer(container));
                // Numbers and dates are formatted with the invariant culture, so 1.5 is saved as
                // "1.5" on any machine. Enums are kept out of this case so they are saved by name.
                case IFormattable formattable when !(value is Enum): return new XElement(name, formattable.ToString(null, CultureInfo.InvariantCulture));
                // Strings and bools take this path; a bool is saved as True or False, which
                // Convert.ChangeType reads back.
                default: return new XElement(name, value.ToString());
            }
        }

        private static Condition ReadCondition(XElement element)
        {
            string identifier = (string) element.Attribute("identifier");
            // An identifier that no scanned condition type carries stops the whole load.
            if (!conditionTypes.Value.TryGetValue(identifier, out Type type))
            {
                throw new InvalidOperationException("Unknown filter condition '" + identifier + "'.");
            }

            // The map holds only types with a parameterless constructor, so this call always has
            // one to use.
            Condition condition = (Condition) Activator.CreateInstance(type);
            foreach (PropertyInfo property in GetValueProperties(type))
            {
                XElement value = element.Element(property.Name);
                // A property with no element keeps the value its constructor gave it.
                if (value != null)
                {
                    property.SetValue(condition, ReadValue(property.PropertyType, value));
                }
            }

            return condition;
        }

        private static object ReadValue(Type type, XElement value)
        {
            // A nullable property is read as its underlying type, so int? is read as int; a null
            // value was never written, so no element reaches here for it.
            Type target = Nullable.GetUnderlyingType(type) ?? type;

            if (target == typeof(ConditionGroupContainer))
            {
                // A container value was written wrapped in the property's element, so the
                // Container inside that element is read.
                return ReadContainer(value.Element("Container"));
            }

            if (target.IsEnum)
            {
                return Enum.Parse(target, value.Value);
            }

            if (target == typeof(DateTime))
            {
                // RoundtripKind keeps the Utc or local kind that the text states instead of
                // converting it.
                return DateTime.Parse(value.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }

            // Numbers, bools and strings are converted with the invariant culture, matching how
            // WriteValue formatted them; text that doesn't fit the type throws.
            return Convert.ChangeType(value.Value, target, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writing and reading share this list, so only public, non-indexed properties with a
        /// public setter and a supported type are kept. The ordinal name order keeps the xml's
        /// element order stable.
        /// </summary>
        private static IEnumerable<PropertyInfo> GetValueProperties(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetSetMethod() != null)
                .Where(p => IsValueType(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType))
                .OrderBy(p => p.Name, StringComparer.Ordinal);

        /// <summary>
        /// The kinds both WriteValue and ReadValue handle; a property of any other type is neither
        /// saved nor restored.
        /// </summary>
        private static bool IsValueType(Type type) =>
            type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(ConditionGroupContainer);

        /// <summary>
        /// Without a ContentFilter identifier the full type name is used, so moving or renaming
        /// such a class changes what saved xml must name.
        /// </summary>
        private static string GetIdentifier(Type type) =>
            type.GetCustomAttribute<ContentFilterAttribute>()?.Identifier ?? type.FullName;

        private static Dictionary<string, Type> FindConditionTypes()
        {
            Dictionary<string, Type> types = new Dictionary<string, Type>();
            // Only the assembly that defines Condition is scanned, and abstract types and types
            // that need constructor arguments are left out.
            foreach (Type type in typeof(Condition).Assembly.GetTypes().Where(t => typeof(Condition).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
            {
                // When two types share an identifier, the later one in GetTypes order replaces the
                // earlier without error.
                types[GetIdentifier(type)] = type;
            }

            return types;
        }
    }
}
