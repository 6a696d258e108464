/*
 * Describes one package of a DalvaVel shipment and its parts: weight, dimensions, insured value,
 * content description and up to three label references. Weight and Dimensions each define their
 * own nested UnitEnum, which are different types even though both are named UnitEnum. A shipment
 * lists these packages in its Packages list, so each package is priced and labelled with its own
 * weight and size.
 */
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// A package of a DalvaVel shipment
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class ShipmentPackage
    {
        [JsonProperty("package_code")]
        public string PackageCode { get; set; }

        /// <summary>
        /// Left null until set, as are Dimensions and the other nested objects.
        /// </summary>
        [JsonProperty("weight")]
        public Weight Weight { get; set; }

        [JsonProperty("dimensions")]
        public Dimensions Dimensions { get; set; }

        /// <summary>
        /// Insured value as a money amount; shipments that use DalvaVel or carrier insurance read
        /// it per package.
        /// </summary>
        [JsonProperty("insured_value")]
        public MoneyDTO InsuredValue { get; set; }

        [JsonProperty("content_description")]
        public string ContentDescription { get; set; }

        [JsonProperty("label_messages")]
        public LabelMessages LabelMessages { get; set; }
    }

    /// <summary>
    /// The weight of a package
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class Weight
    {
        /// <summary>
        /// Units of weight
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum UnitEnum
        {
            [EnumMember(Value = "pound")] Pound = 1,
            [EnumMember(Value = "ounce")] Ounce = 2,
            [EnumMember(Value = "gram")] Gram = 3,
            [EnumMember(Value = "kilogram")] Kilogram = 4,
        }

        /// <summary>
        /// The parameterless constructor lets the deserializer create the object before it fills
        /// the properties.
        /// </summary>
        public Weight()
        {
        }

        /// <summary>
        /// Builds a complete weight in one step, for example new Weight(2.5, UnitEnum.Pound).
        /// </summary>
        public Weight(double value, UnitEnum unit)
        {
            Value = value;
            Unit = unit;
        }

        [JsonProperty("value")]
        public double Value { get; set; }

        /// <summary>
        /// Numbering starts at 1, so a Weight made with the parameterless constructor and never
        /// given a unit holds 0, which names no unit.
        /// </summary>
        [JsonProperty("unit")]
        public UnitEnum Unit { get; set; }
    }

    /// <summary>
    /// The dimensions of a package
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class Dimensions
    {
        /// <summary>
        /// Units of length
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum UnitEnum
        {
            [EnumMember(Value = "inch")] Inch = 1,
            [EnumMember(Value = "centimeter")] Centimeter = 2,
        }

        /// <summary>
        /// The same rule holds here: an unset unit is 0, which is neither Inch nor Centimeter.
        /// </summary>
        [JsonProperty("unit")]
        public UnitEnum Unit { get; set; }

        /// <summary>
        /// Length, width and height are all in the one Unit above.
        /// </summary>
        [JsonProperty("length")]
        public double Length { get; set; }

        [JsonProperty("width")]
        public double Width { get; set; }

        [JsonProperty("height")]
        public double Height { get; set; }
    }

    /// <summary>
    /// The reference texts printed on a package's label
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class LabelMessages
    {
        /// <summary>
        /// The three references are separate strings with no shared limit set here.
        /// </summary>
        [JsonProperty("reference1")]
        public string Reference1 { get; set; }

        [JsonProperty("reference2")]
        public string Reference2 { get; set; }

        [JsonProperty("reference3")]
        public string Reference3 { get; set; }
    }
}
