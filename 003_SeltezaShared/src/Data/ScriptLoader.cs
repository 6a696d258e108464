using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Loads the SQL scripts that the program's assemblies carry as embedded resources
    /// </summary>
    public static class ScriptLoader
    {
        /// <summary>
        /// The text of the script with the given name (the resource named so, or ending in ".name" or ".name.sql")
        /// </summary>
        public static string LoadScript(string name)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic))
            {
                string resource = assembly.GetManifestResourceNames().FirstOrDefault(x =>
                    x == name || x.EndsWith("." + name, StringComparison.OrdinalIgnoreCase) || x.EndsWith("." + name + ".sql", StringComparison.OrdinalIgnoreCase));

                if (resource != null)
                {
                    using (StreamReader reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }

            throw new FileNotFoundException("The SQL script '" + name + "' was not found among the embedded resources.", name);
        }
    }
}
