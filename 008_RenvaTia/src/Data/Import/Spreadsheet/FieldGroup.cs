using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Import.Spreadsheet.Editing;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// Defines a section of the map, just a collection of mapped fields
    /// </summary>
    public class FieldGroup
    {
        // human readable name of the section
        private string name;

        // the items in the section
        private List<SpreadsheetColumn> fields;

        /// <summary>
        /// Constructor
        /// </summary>
        public FieldGroup(string name, IEnumerable<SpreadsheetColumn> fields)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new System.ArgumentException("name", "name");
            }

            if (fields == null)
            {
                throw new System.ArgumentNullException("fields");
            }

            this.name = name;
            this.fields = fields.ToList();
        }

        /// <summary>
        /// Human readable name of the group
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Get the mappable fields in this section
        /// </summary>
        public virtual IEnumerable<SpreadsheetColumn> GetFields(XmlSerializerBase serializer)
        {
            return fields;
        }

        /// <summary>
        /// Get the spreadsheet editor.  Theres none by default, so override this in subclasses that need one.
        /// </summary>
        public virtual SpreadsheetEditorBase CreateEditor(SpreadsheetTypeBase map)
        {
            return null;
        }
    }
}
