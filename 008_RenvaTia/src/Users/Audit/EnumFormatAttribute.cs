using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// Attribute that defines what display format  enum values should be presented in
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public class EnumFormatAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EnumFormatAttribute(int format)
        {
            Format = format;
        }

        /// <summary>
        /// Format
        /// </summary>
        public int Format { get; set; }

        /// <summary>
        /// Find all the Enums that have a format attribute and register their formats with the AuditValueFormatter
        /// </summary>
        public static void RegisterEnumFormats()
        {
            IEnumerable<(Type type, int? Format)> formatabledEnums = AppDomain.CurrentDomain.GetAssemblies()
                .Where(x => x.GetName()?.Name?.StartsWith("RenvaTia") == true)
                .SelectMany(assem => assem.GetTypes())
                .Where(x => x.IsEnum)
                .Select(x => (type: x, Format: GetFormat(x)))
                .Where(x => x.Format != null);

            foreach (var enumFormat in formatabledEnums)
            {
                AuditValueFormatter.RegisterType(enumFormat.Format.Value, enumFormat.type);
            }
        }

        /// <summary>
        /// Get the format for the Enum passed in
        /// </summary>
        private static int? GetFormat(Type enumType) => enumType
            .GetCustomAttributes(typeof(EnumFormatAttribute), false)
            .Cast<EnumFormatAttribute>()
            .FirstOrDefault()
            ?.Format;
    }
}
