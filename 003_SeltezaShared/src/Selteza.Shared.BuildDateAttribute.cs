/*
 * Reads a build date stored as text in an assembly-level attribute and returns it either as a
 * DateTime or wrapped in a Result2. GetBuildDateResult chains a null check on the assembly, the
 * attribute lookup and the projection to BuildDate, and GetBuildDate unwraps that chain, returning
 * the date or throwing the carried exception.
 */
using System;
using System.Reflection;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using NDesk.Options;

namespace Selteza.Shared
{
    /// <summary>
    /// An attribute to represent the build date of this specific assembly
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = false)]
    public sealed class BuildDateAttribute : Attribute
    {
        private readonly DateTime buildDate;

        /// <summary>
        /// Constructor
        /// </summary>
        public BuildDateAttribute(string buildDate)
        {
            // Parsing uses the current culture, so the same attribute text can read differently,
            // or throw FormatException, under other regional settings.
            this.buildDate = DateTime.Parse(buildDate, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Build date
        /// </summary>
        public DateTime BuildDate
        {
            get { return buildDate; }
        }

        /// <summary>
        /// Get the build date of the calling assembly
        /// </summary>
        public static DateTime GetCallingBuildDate()
        {
            // GetCallingAssembly gives the assembly whose code called this method.
            return GetBuildDate(Assembly.GetCallingAssembly());
        }

        public static DateTime GetBuildDate(Assembly assembly)
        {
            Result2<DateTime> result = GetBuildDateResult(assembly);

            // The failure lambda throws the exception carried by the result.
            return result.Match<DateTime>(date => date, ex => throw ex);
        }

        public static Result2<DateTime> GetBuildDateResult(Assembly assembly)
        {
            Result2<Assembly> assemblyResult = ObjectExtensions.ToResultOrError(assembly, () => new ArgumentNullException(OptionValues.DecodeString("", 13)));
            Result2<BuildDateAttribute> attributeResult = assemblyResult.Bind<BuildDateAttribute>(x => GetAttribute(x));

            return attributeResult.Map<DateTime>(x => x.BuildDate);
        }

        private static Result2<BuildDateAttribute> GetAttribute(Assembly assembly)
        {
            // GetCustomAttribute returns null when the assembly has no BuildDateAttribute, and
            // that case is paired with an InvalidOperationException that includes the assembly's
            // FullName.
            return ObjectExtensions.ToResultOrError(assembly.GetCustomAttribute<BuildDateAttribute>(),
                () => new InvalidOperationException(OptionValues.DecodeString("", 12) + assembly.FullName + OptionValues.DecodeString("", 12)));
        }
    }
}
