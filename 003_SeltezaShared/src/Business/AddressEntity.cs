using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using Selteza.Shared.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Selteza.Shared.Business
{
    /// <summary>
    /// Adapter class for the address fields of an entity
    /// </summary>
    public class AddressEntity : EntityBase, IAddress
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddressEntity()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressEntity(IEntity2 entity, string propertyNamePrefix)
            : base(entity, propertyNamePrefix)
        {
        }

        #region Static

        /// <summary>
        /// Initializes the address fields of the entity with empty values
        /// </summary>
        public static void FillSampleData(IEntity2 entity, string propertyNamePrefix)
        {
            var target = new AddressEntity(entity, propertyNamePrefix);

            target.Id = 0;
            target.Street1 = "";
            target.Street2 = "";
            target.Street3 = "";
            target.City = "";
            target.StateProvCode = "";
            target.PostalCode = "";
            target.CountryCode = "";
            target.AddressValidationStatus = 0;
            target.AddressValidationSuggestionCount = 0;
            target.LineNumber = 0;
            target.Priority = 0;
            target.Category = 0;
            target.Weight = 0;
            target.Phone = "";
        }

        /// <summary>
        /// Copies one set of data to another
        /// </summary>
        public static void CopyEntityFields(IEntity2 source, IEntity2 target, string prefix)
        {
            CopyBetweenEntities(source, prefix, target, prefix);
        }

        /// <summary>
        /// Copies the address of the given entity to the provided adapter
        /// </summary>
        public static void CopyFromEntity(IEntity2 source, string propertyNamePrefix, AddressEntity target)
        {
            CopyTrimmedFields(new AddressEntity(source, propertyNamePrefix), target);
        }

        /// <summary>
        /// Copies one set of data to another, using specific prefixes for each
        /// </summary>
        public static void CopyBetweenEntities(IEntity2 source, string sourcePrefix, IEntity2 target, string targetPrefix)
        {
            var sourceAdapter = new AddressEntity(source, sourcePrefix);
            var targetAdapter = new AddressEntity(target, targetPrefix);

            CopyTrimmedFields(sourceAdapter, targetAdapter);
        }

        /// <summary>
        /// Copies one set of data to another
        /// </summary>
        public static void CopyTrimmedFields(AddressEntity source, AddressEntity target)
        {
            if (source.HasFieldValue("PersonID"))
            {
                target.Id = source.Id;
            }

            target.Street1 = source.Street1.Trim();
            target.Street2 = source.Street2.Trim();
            target.Street3 = source.Street3.Trim();
            target.City = source.City.Trim();
            target.StateProvCode = source.StateProvCode.Trim();
            target.PostalCode = source.PostalCode.Trim();
            target.CountryCode = source.CountryCode.Trim();
            target.LineNumber = source.LineNumber;
            target.Priority = source.Priority;
            target.Category = source.Category;
            target.Weight = source.Weight;
            target.Phone = source.Phone;
        }

        /// <summary>
        /// True if the address has no street, city, state, postal code, country or phone
        /// </summary>
        public static bool IsEmpty(AddressEntity address)
        {
            return new[] { address.Street1, address.Street2, address.Street3, address.City, address.StateProvCode,
                address.PostalCode, address.CountryCode, address.Phone }.All(string.IsNullOrWhiteSpace);
        }
        #endregion

        #region Instance Methods

        /// <summary>
        /// Copies the values of this instance to the given entity
        /// </summary>
        public void LoadFrom(IEntity2 entity, string propertyNamePrefix)
        {
            CopyTrimmedFields(this, new AddressEntity(entity, propertyNamePrefix));
        }

        /// <summary>
        /// Returns a detached copy of the address values
        /// </summary>
        public AddressEntity Clone()
        {
            var copy = new AddressEntity();
            CopyTrimmedFields(this, copy);
            return copy;
        }

        /// <summary>
        /// Copies the values of this instance to the given instance
        /// </summary>
        public void CopyFrom(AddressEntity target)
        {
            CopyTrimmedFields(this, target);
        }

        /// <summary>
        /// Copies the data from this instance to the address record
        /// </summary>
        public void ToAddressRecord(AddressRecord person)
        {
            person.Street1 = Street1;
            person.Street2 = Street2;
            person.Street3 = Street3;
            person.City = City;
            person.StateProvCode = StateProvCode;
            person.PostalCode = PostalCode;
            person.CountryCode = CountryCode;
            person.Phone = Phone;
            person.AddressValidationStatus = AddressValidationStatus;
            person.AddressValidationError = AddressValidationError;
            person.AddressValidationSuggestionCount = AddressValidationSuggestionCount;
        }

        /// <summary>
        /// Copy address validation information from one adapter to another
        /// </summary>
        public static void CopyValidationFields(AddressEntity fromAdapter, AddressEntity toAdapter)
        {
            toAdapter.AddressValidationError = fromAdapter.AddressValidationError;
            toAdapter.AddressValidationStatus = fromAdapter.AddressValidationStatus;
            toAdapter.AddressValidationSuggestionCount = fromAdapter.AddressValidationSuggestionCount;
            toAdapter.AddressValidationFlags = fromAdapter.AddressValidationFlags;
        }

        /// <summary>
        /// Copy address validation information from this instance to the given one
        /// </summary>
        public void CopyValidationTo(AddressEntity toAdapter)
        {
            CopyValidationFields(this, toAdapter);
        }

        /// <summary>
        /// Equals override
        /// </summary>
        public override bool Equals(object obj)
        {
            AddressEntity ad = obj as AddressEntity;

            if (ad == null)
            {
                return false;
            }

            return String.Equals((Street1 ?? string.Empty).Trim(), (ad.Street1 ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase) &&
                String.Equals((Street2 ?? string.Empty).Trim(), (ad.Street2 ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase) &&
                String.Equals((Street3 ?? string.Empty).Trim(), (ad.Street3 ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase) &&
                String.Equals((City ?? string.Empty).Trim(), (ad.City ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase) &&
                String.Equals((StateProvCode ?? string.Empty).Trim(), (ad.StateProvCode ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase) &&
                String.Equals((PostalCode ?? string.Empty).Trim(), (ad.PostalCode ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase) &&
                String.Equals((CountryCode ?? string.Empty).Trim(), (ad.CountryCode ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase) &&
                String.Equals((Phone ?? string.Empty).Trim(), (ad.Phone ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Override == to use Equals
        /// </summary>
        public static bool operator ==(AddressEntity a, AddressEntity b)
        {
            if (object.ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.Equals(b);
        }

        /// <summary>
        /// Override != to use equals
        /// </summary>
        public static bool operator !=(AddressEntity a, AddressEntity b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Get the hashcode from the same trimmed, case-insensitive fields that Equals compares
        /// </summary>
        public override int GetHashCode()
        {
            return new[] { Street1, Street2, Street3, City, StateProvCode, PostalCode, CountryCode, Phone }
                .Aggregate(17, (hash, field) => unchecked(hash * 31 + StringComparer.CurrentCultureIgnoreCase.GetHashCode((field ?? string.Empty).Trim())));
        }
        #endregion

        #region Entity Properties

        /// <summary>
        /// The internal id
        /// </summary>
        public long Id
        {
            get { return GetFieldValue<long>("PersonID"); }
            set { SetFieldValue("PersonID", value); }
        }

        /// <summary>
        /// The set of street address street lines combined into a formatted string.
        /// </summary>
        public string FormatStreetLines
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                if (!string.IsNullOrEmpty(Street1))
                {
                    sb.Append(Street1);
                }

                if (!string.IsNullOrEmpty(Street2))
                {
                    if (sb.Length > 0)
                    {
                        sb.AppendLine();
                    }

                    sb.Append(Street2);
                }

                if (!string.IsNullOrEmpty(Street3))
                {
                    if (sb.Length > 0)
                    {
                        sb.AppendLine();
                    }

                    sb.Append(Street3);
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// The set of street address street lines combined into an array
        /// </summary>
        public string[] GetStreetLines
        {
            get
            {
                // Filter out empty lines where they occur
                var rtlLines = new List<string>();

                if (!string.IsNullOrEmpty(Street1))
                {
                    rtlLines.Add(Street1);
                }

                if (!string.IsNullOrEmpty(Street2))
                {
                    rtlLines.Add(Street2);
                }

                if (!string.IsNullOrEmpty(Street3))
                {
                    rtlLines.Add(Street3);
                }

                return rtlLines.ToArray();
            }
        }

        /// <summary>
        /// The recipient address Street1
        /// </summary>
        public string Street1
        {
            get { return GetFieldValue<string>("Street1"); }
            set { SetFieldValue("Street1", value); }
        }

        /// <summary>
        /// The recipient address Street2
        /// </summary>
        public string Street2
        {
            get { return GetFieldValue<string>("Street2"); }
            set { SetFieldValue("Street2", value); }
        }

        /// <summary>
        /// The recipient address Street3
        /// </summary>
        public string Street3
        {
            get { return GetFieldValue<string>("Street3"); }
            set { SetFieldValue("Street3", value); }
        }

        /// <summary>
        /// The recipient address City
        /// </summary>
        public string City
        {
            get { return GetFieldValue<string>("City"); }
            set { SetFieldValue("City", value); }
        }

        /// <summary>
        /// The recipient address StateProvCode
        /// </summary>
        public string StateProvCode
        {
            get { return GetFieldValue<string>("StateProvCode"); }
            set { SetFieldValue("StateProvCode", value); }
        }

        /// <summary>
        /// The recipient address PostalCode
        /// </summary>
        public string PostalCode
        {
            get { return GetFieldValue<string>("PostalCode"); }
            set { SetFieldValue("PostalCode", value); }
        }

        /// <summary>
        /// The first portion of the PostalCode
        /// </summary>
        public string GetFormattedPostalCode
        {
            get { return KeypadCode.GetPrefix(PostalCode); }
        }

        /// <summary>
        /// The last four characters of the PostalCode
        /// </summary>
        public string GetNormalizedPostalCode
        {
            get { return KeypadCode.GetLastFour(PostalCode); }
        }

        /// <summary>
        /// The Recipient CountryCode
        /// </summary>
        public string CountryCode
        {
            get { return GetFieldValue<string>("CountryCode"); }
            set { SetFieldValue("CountryCode", value); }
        }

        /// <summary>
        /// The line number
        /// </summary>
        public int LineNumber
        {
            get { return GetFieldValue<int>("AddressType"); }
            set { SetFieldValue("AddressType", value); }
        }

        /// <summary>
        /// Status/result of an attempt to validate the address
        /// </summary>
        public int AddressValidationStatus
        {
            get { return GetFieldValue<int>("AddressValidationStatus"); }
            set { SetFieldValue("AddressValidationStatus", value); }
        }

        /// <summary>
        /// The error we received for a failed validation
        /// </summary>
        public string AddressValidationError
        {
            get { return GetFieldValue<string>("AddressValidationError"); }
            set { SetFieldValue("AddressValidationError", value); }
        }

        /// <summary>
        /// Indicates the number of suggestions that were returned the last address validation
        /// operation.
        /// </summary>
        public int AddressValidationSuggestionCount
        {
            get { return GetFieldValue<int>("AddressValidationSuggestionCount"); }
            set { SetFieldValue("AddressValidationSuggestionCount", value); }
        }

        /// <summary>
        /// Flags set by the last address validation operation
        /// </summary>
        public int AddressValidationFlags
        {
            get { return GetFieldValue<int>("HighConfidence"); }
            set { SetFieldValue("HighConfidence", value); }
        }

        /// <summary>
        /// Flags of the fields the last address validation found wrong (1 city, 4 postal code); the data model
        /// holds no such field, so on an entity it reads 0 and is not stored
        /// </summary>
        public int AdjustedFields
        {
            get { return GetFieldValue<int>("AdjustedFields"); }
            set { SetFieldValue("AdjustedFields", value); }
        }

        /// <summary>
        /// Priority
        /// </summary>
        public int Priority
        {
            get { return GetFieldValue<int>("CustomsAddressType"); }
            set { SetFieldValue("CustomsAddressType", value); }
        }

        /// <summary>
        /// Category
        /// </summary>
        public int Category
        {
            get { return GetFieldValue<int>("CustomsResidentialStatus"); }
            set { SetFieldValue("CustomsResidentialStatus", value); }
        }

        /// <summary>
        /// Weight
        /// </summary>
        public int Weight
        {
            get { return GetFieldValue<int>("CustomsBroker"); }
            set { SetFieldValue("CustomsBroker", value); }
        }

        /// <summary>
        /// Residential status found by the last address validation
        /// </summary>
        public int ResidentialStatus
        {
            get { return GetFieldValue<int>("ResidentialStatus"); }
            set { SetFieldValue("ResidentialStatus", value); }
        }

        /// <summary>
        /// Whether the last address validation found a PO box
        /// </summary>
        public int POBox
        {
            get { return GetFieldValue<int>("POBox"); }
            set { SetFieldValue("POBox", value); }
        }

        /// <summary>
        /// Whether the last address validation found a military address
        /// </summary>
        public int MilitaryAddress
        {
            get { return GetFieldValue<int>("MilitaryAddress"); }
            set { SetFieldValue("MilitaryAddress", value); }
        }

        /// <summary>
        /// Whether the last address validation found an address in a US territory
        /// </summary>
        public int USTerritory
        {
            get { return GetFieldValue<int>("USTerritory"); }
            set { SetFieldValue("USTerritory", value); }
        }

        /// <summary>
        /// The recipient phone number
        /// </summary>
        public string Phone
        {
            get { return GetFieldValue<string>("Phone"); }
            set { SetFieldValue("Phone", value); }
        }

        /// <summary>
        /// The phone number as its digits only, without a leading US country code 1
        /// </summary>
        public string Phone10Digits
        {
            get
            {
                string digits = new string((Phone ?? "").Where(char.IsDigit).ToArray());
                return digits.Length == 11 && digits[0] == '1' ? digits.Substring(1) : digits;
            }
        }

        /// <summary>
        /// The first five digits of the postal code (the US ZIP)
        /// </summary>
        public string PostalCode5 => AddressFormatter.FormatPostalCode(PostalCode);

        /// <summary>
        /// The four digits of the ZIP+4 extension, or empty when the postal code has none
        /// </summary>
        public string PostalCode4
        {
            get
            {
                string digits = new string((PostalCode ?? "").Where(char.IsDigit).ToArray());
                return digits.Length >= 9 ? digits.Substring(5, 4) : "";
            }
        }

        /// <summary>
        /// The recipient company
        /// </summary>
        public string Company
        {
            get { return GetFieldValue<string>("Company"); }
            set { SetFieldValue("Company", value); }
        }

        /// <summary>
        /// The recipient first name
        /// </summary>
        public string FirstName
        {
            get { return GetFieldValue<string>("FirstName"); }
            set { SetFieldValue("FirstName", value); }
        }

        /// <summary>
        /// The recipient middle name
        /// </summary>
        public string MiddleName
        {
            get { return GetFieldValue<string>("MiddleName"); }
            set { SetFieldValue("MiddleName", value); }
        }

        /// <summary>
        /// The recipient last name
        /// </summary>
        public string LastName
        {
            get { return GetFieldValue<string>("LastName"); }
            set { SetFieldValue("LastName", value); }
        }

        /// <summary>
        /// The recipient name as one text
        /// </summary>
        public string UnparsedName
        {
            get { return GetFieldValue<string>("UnparsedName"); }
            set { SetFieldValue("UnparsedName", value); }
        }

        /// <summary>
        /// How the recipient name was split into its parts
        /// </summary>
        public AddressKind NameParseStatus
        {
            get { return (AddressKind) GetFieldValue<int>("NameParseStatus"); }
            set { SetFieldValue("NameParseStatus", (int) value); }
        }

        /// <summary>
        /// The recipient email address
        /// </summary>
        public string Email
        {
            get { return GetFieldValue<string>("Email"); }
            set { SetFieldValue("Email", value); }
        }

        /// <summary>
        /// The recipient web site
        /// </summary>
        public string Website
        {
            get { return GetFieldValue<string>("Website"); }
            set { SetFieldValue("Website", value); }
        }

        /// <summary>
        /// The recipient fax number
        /// </summary>
        public string Fax
        {
            get { return GetFieldValue<string>("Fax"); }
            set { SetFieldValue("Fax", value); }
        }

        /// <summary>
        /// The recipient title (no entity holds one: reads empty on an entity)
        /// </summary>
        public string Title
        {
            get { return GetFieldValue<string>("Title"); }
            set { SetFieldValue("Title", value); }
        }

        /// <summary>
        /// The origin (store, profile or other address) a ship-from address was taken from
        /// </summary>
        public long OriginID
        {
            get { return GetFieldValue<long>("OriginID"); }
            set { SetFieldValue("OriginID", value); }
        }

        /// <summary>
        /// The sender's contact id, where the address's entity carries one
        /// </summary>
        public string SenderDalvaVelID => GetFieldValue<string>("SenderDalvaVelID");

        /// <summary>
        /// The recipient's full name, from its first, middle and last names
        /// </summary>
        public string Name => ParsedName.FullName;

        /// <summary>
        /// The recipient's first, middle and last names as a name
        /// </summary>
        public PersonName2 ParsedName
        {
            get { return new PersonName2(FirstName, MiddleName, LastName); }
            set { FirstName = value.First; MiddleName = value.Middle; LastName = value.Last; }
        }

        /// <summary>
        /// The country code, with a US address in a US territory (or military region) taken as that territory's code
        /// </summary>
        public string AdjustedCountryCode =>
            string.Equals(CountryCode, "US", StringComparison.OrdinalIgnoreCase) && !string.Equals(StateProvCode, "US", StringComparison.OrdinalIgnoreCase) && Geography.CountryCatalog.IsCountryGroup((StateProvCode ?? "").ToUpperInvariant())
                ? StateProvCode.ToUpperInvariant() : CountryCode;
        #endregion
    }
}
