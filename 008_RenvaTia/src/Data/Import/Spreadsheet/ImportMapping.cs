using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Import.Spreadsheet.Editing;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// Represents the source definition / schema
    /// </summary>
    public abstract class ImportMapping
    {
        /// <summary>
        /// Human readable name of the map
        /// </summary>
        public abstract string GetName();

        /// <summary>
        /// Current version of the format.  System version format.  1.0.0.0, 2.1.0.0, etc...
        /// </summary>
        public abstract System.Version GetVersion();

        /// <summary>
        /// Gets the groups of fields
        /// </summary>
        public abstract IEnumerable<FieldGroup> GetGroups();

        /// <summary>
        /// Gets a serializer instance for the mapping
        /// </summary>
        public abstract XmlSerializerBase CreateXmlSerializer();

        /// <summary>
        /// Find specific field by its identifier within all the groups
        /// </summary>
        public SpreadsheetColumn FindField(string identifier, XmlSerializerBase serializer)
        {
            return GetGroups().
                SelectMany(s => s.GetFields(serializer)).
                FirstOrDefault(f => f.Identifier == identifier);
        }
    }
}
