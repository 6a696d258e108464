using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Reads text that an assembly carries as embedded resources
    /// </summary>
    public static class ResourceLoader
    {
        /// <summary>
        /// Hidden text: handed back as given
        /// </summary>
        public static string a(string value) => value;

        /// <summary>
        /// The text of the calling assembly's embedded resource whose name ends with the given name;
        /// empty (a blank page) when the assembly carries none
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name)
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            string resourceName = assembly.GetManifestResourceNames()
                .FirstOrDefault(x => x.EndsWith(name, StringComparison.OrdinalIgnoreCase));

            if (resourceName == null)
            {
                return string.Empty;
            }

            using (StreamReader reader = new StreamReader(assembly.GetManifestResourceStream(resourceName)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
