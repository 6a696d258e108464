using System;
using System.Linq;

namespace Selteza.Shared.Business
{
    /// <summary>
    /// A person's name in its parts, read from an address's entity or parsed from one string
    /// </summary>
    public class PersonName2
    {
        /// <summary>
        /// An empty name
        /// </summary>
        public PersonName2()
            : this(string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// A name from its parts
        /// </summary>
        public PersonName2(string first, string middle, string last)
        {
            First = first ?? string.Empty;
            Middle = middle ?? string.Empty;
            Last = last ?? string.Empty;
            Suffix = string.Empty;
        }

        /// <summary>
        /// The name held in the entity fields (prefix + FirstName, MiddleName, LastName) of the given address
        /// </summary>
        public PersonName2(AddressEntity person)
            : this(ReadField(person, "FirstName"), ReadField(person, "MiddleName"), ReadField(person, "LastName"))
        {
        }

        /// <summary>
        /// First name
        /// </summary>
        public string First { get; set; }

        /// <summary>
        /// Middle name(s)
        /// </summary>
        public string Middle { get; set; }

        /// <summary>
        /// Last name
        /// </summary>
        public string Last { get; set; }

        /// <summary>
        /// Suffix (Jr., III ...)
        /// </summary>
        public string Suffix { get; set; }

        /// <summary>
        /// The last name followed by the suffix, when there is one
        /// </summary>
        public string LastWithSuffix => string.IsNullOrWhiteSpace(Suffix) ? Last : Last + " " + Suffix.Trim();

        /// <summary>
        /// How the name was split into its parts
        /// </summary>
        public AddressKind ParseStatus { get; private set; } = AddressKind.Simple;

        /// <summary>
        /// The text the name was split from
        /// </summary>
        public string UnparsedName { get; private set; } = string.Empty;

        /// <summary>
        /// The parts that are set, joined by spaces
        /// </summary>
        public string FullName =>
            string.Join(" ", new[] { First, Middle, Last, Suffix }.Where(part => !string.IsNullOrWhiteSpace(part)).Select(part => part.Trim()));

        /// <summary>
        /// Splits a full name at its spaces: the first word is the first name, the last the last name, those between the middle
        /// </summary>
        public static PersonName2 Parse(string name)
        {
            PersonName2 result = Split(name);
            result.ParseStatus = AddressKind.Parsed;
            result.UnparsedName = name ?? string.Empty;

            return result;
        }

        /// <summary>
        /// Split the text into first, middle and last name
        /// </summary>
        private static PersonName2 Split(string name)
        {
            string[] parts = (name ?? string.Empty).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);

            switch (parts.Length)
            {
                case 0:
                    return new PersonName2();
                case 1:
                    return new PersonName2(parts[0], string.Empty, string.Empty);
                default:
                    return new PersonName2(parts[0], string.Join(" ", parts.Skip(1).Take(parts.Length - 2)), parts[parts.Length - 1]);
            }
        }

        /// <summary>
        /// The value of the address entity's field of the given name, or empty when it has none
        /// </summary>
        private static string ReadField(AddressEntity person, string name)
        {
            var entity = person?.GetEntity();
            var field = entity?.Fields[person.GetFieldPrefix() + name];

            return field?.CurrentValue as string ?? string.Empty;
        }
    }
}
