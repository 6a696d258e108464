using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Selteza.Shared.Data;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Reads the SQL scripts embedded in the program under a resource namespace
    /// </summary>
    public class TemplateReader
    {
        readonly string resourceNamespace;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateReader(string resourceNamespace)
        {
            this.resourceNamespace = resourceNamespace;
        }

        /// <summary>
        /// The script with the given name
        /// </summary>
        public SqlScript LoadScript(string name)
        {
            if (string.IsNullOrEmpty(resourceNamespace))
            {
                return new SqlScript(name, ScriptLoader.LoadScript(name));
            }

            Assembly assembly = typeof(TemplateReader).Assembly;
            string resource = assembly.GetManifestResourceNames().FirstOrDefault(x =>
                x == resourceNamespace + "." + name || x == resourceNamespace + "." + name + ".sql");

            if (resource == null)
            {
                throw new FileNotFoundException("The SQL script '" + name + "' was not found under " + resourceNamespace + ".", name);
            }

            using (StreamReader reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
            {
                return new SqlScript(name, reader.ReadToEnd());
            }
        }

        /// <summary>
        /// The script template with the given name
        /// </summary>
        public SqlScript LoadTemplate(string name) => LoadScript(name);

        /// <summary>
        /// The names of the scripts under the namespace, in order
        /// </summary>
        public IEnumerable<string> GetScriptNames()
        {
            string prefix = string.IsNullOrEmpty(resourceNamespace) ? string.Empty : resourceNamespace + ".";

            return typeof(TemplateReader).Assembly.GetManifestResourceNames()
                .Where(x => x.StartsWith(prefix, StringComparison.Ordinal) && x.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
                .Select(x => x.Substring(prefix.Length, x.Length - prefix.Length - 4))
                .OrderBy(x => x, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
    }
}
