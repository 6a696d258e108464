using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// An enum value with its description
    /// </summary>
    public class EnumEntry<T>
    {
        public EnumEntry(T value, string description)
        {
            Value = value;
            Description = description;
        }

        public T Value { get; }

        public string Description { get; }

        public override string ToString() => Description;
    }

    /// <summary>
    /// Reads the descriptions and API values that enum values carry as attributes
    /// </summary>
    public static class EnumDescriptions
    {
        static FieldInfo Field(Enum value) => value?.GetType().GetField(value.ToString());

        /// <summary>
        /// The Description of the value; else its name (null for null)
        /// </summary>
        public static string GetDescription(this Enum value) =>
            value == null ? null : Field(value)?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();

        /// <summary>
        /// The ApiValue of the value; else its name
        /// </summary>
        public static string GetApiValue(Enum value) =>
            Field(value)?.GetCustomAttribute<ApiValueAttribute>()?.ApiValue ?? value.ToString();

        /// <summary>
        /// The ApiValue of the value, kept hidden under the key: no decoder was shipped, so the ApiValue as it stands
        /// </summary>
        public static string GetApiValue(Enum value, int key) => GetApiValue(value);

        /// <summary>
        /// The picture of the value. The art was not shipped: a blank 16x16 placeholder.
        /// </summary>
        public static Image GetImage(Enum value) => new Bitmap(16, 16);

        /// <summary>
        /// Whether the value is one the enum names
        /// </summary>
        public static bool IsDefined(Enum value) => value != null && Enum.IsDefined(value.GetType(), value);

        /// <summary>
        /// The values of the enum, in declaration order
        /// </summary>
        public static IEnumerable<T> GetValues<T>() where T : struct =>
            typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static).Select(x => (T) x.GetValue(null));

        /// <summary>
        /// The value whose API value is the text, else the value the text names (or numbers); ArgumentException when none
        /// </summary>
        public static T ToEnum<T>(this string value) where T : struct =>
            GetValues<T>().Cast<T?>().FirstOrDefault(x => GetApiValue((Enum) (object) x.Value) == value) ?? (T) Enum.Parse(typeof(T), value);

        /// <summary>
        /// The value whose description is the text; false (and null) when no value has it
        /// </summary>
        public static bool TryParseDescription<T>(string description, out T? value) where T : struct
        {
            value = GetValues<T>().Cast<T?>().FirstOrDefault(x => GetDescription((Enum) (object) x.Value) == description);
            return value != null;
        }

        /// <summary>
        /// The value whose API value is the text; false (and null) when no value has it
        /// </summary>
        public static bool TryGetEnumByApiValue<T>(string apiValue, out T? value) where T : struct
        {
            value = GetValues<T>().Cast<T?>().FirstOrDefault(x => GetApiValue((Enum) (object) x.Value) == apiValue);
            return value != null;
        }

        /// <summary>
        /// The values of the enum with their descriptions
        /// </summary>
        public static List<EnumEntry<T>> GetEnumList<T>() where T : struct =>
            GetValues<T>().Select(x => new EnumEntry<T>(x, GetDescription((Enum) (object) x))).ToList();

        /// <summary>
        /// Each distinct value of the enum once (aliases of a value give no second entry), with its description
        /// </summary>
        public static List<EnumEntry<T>> GetAllValues<T>() where T : struct =>
            GetValues<T>().Distinct().Select(x => new EnumEntry<T>(x, GetDescription((Enum) (object) x))).ToList();

        /// <summary>
        /// Fill the combo box with the values (those the filter accepts) shown by description
        /// </summary>
        public static void BindComboBox<T>(ComboBox comboBox, Func<T, bool> include = null) where T : struct
        {
            comboBox.DisplayMember = nameof(EnumEntry<T>.Description);
            comboBox.ValueMember = nameof(EnumEntry<T>.Value);
            comboBox.DataSource = GetEnumList<T>().Where(x => include == null || include(x.Value)).ToList();
        }
    }
}
