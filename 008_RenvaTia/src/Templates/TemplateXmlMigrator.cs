using Selteza.Shared.Utility;

namespace RenvaTia.Templates
{
    /// <summary>
    /// The versions of the template XML a database records (SystemData.TemplateVersion, read as a Version)
    /// </summary>
    public static class TemplateXmlMigrator
    {
        /// <summary>
        /// A version of the template XML, recorded as its API value
        /// </summary>
        public enum TemplateSchemaVersion
        {
            /// <summary>
            /// The version a new database starts at
            /// </summary>
            [ApiValue("4.0.0.0")]
            SchemaVersion4
        }
    }
}
