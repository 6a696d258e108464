namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// Definition of a field that can be imported
    /// </summary>
    public class ImportFieldDefinition
    {
        // The field
        string name;
        string displayName;
        string description;
        DateStorageMode format;

        /// <summary>
        /// Constructor
        /// </summary>
        public ImportFieldDefinition()
        {
            name = "";
            displayName = "";
            description = "";
        }

        /// <summary>
        /// Name of the field
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Human readable name of the field
        /// </summary>
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        /// <summary>
        /// Description of the field
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Format of the field
        /// </summary>
        public DateStorageMode Format
        {
            get { return format; }
            set { format = value; }
        }
    }
}
