using System.Linq;
using System.Xml.Linq;
using Selteza.Shared;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// A spreadsheet import map: the target fields, the source columns mapped to them, and the settings
    /// of the source type, the schema and the dates. Held as xml in the store (FlatImportMap).
    /// </summary>
    public abstract class SpreadsheetTypeBase
    {
        readonly ImportMapping targetFields;
        readonly XmlSerializerBase schema;
        readonly ImportFieldDefinition dateSettings = new ImportFieldDefinition();
        readonly ColumnMappingCollection mappings = new ColumnMappingCollection();
        SpreadsheetTypeSettings configuration;

        /// <summary>
        /// Constructor of an empty map
        /// </summary>
        protected SpreadsheetTypeBase(ImportMapping targetFields) : this(targetFields, null)
        {
        }

        /// <summary>
        /// Constructor of a copy of the given map (through its xml)
        /// </summary>
        protected SpreadsheetTypeBase(SpreadsheetTypeBase source) : this(source.targetFields, source.GetXmlSchema())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected SpreadsheetTypeBase(ImportMapping targetFields, string mapXml)
        {
            ArgumentChecker.EnsureNotNull(targetFields, nameof(targetFields));

            this.targetFields = targetFields;
            schema = targetFields.CreateXmlSerializer();
            configuration = OnCreateSourceConfigurationData();

            if (!string.IsNullOrWhiteSpace(mapXml))
            {
                ReadXml(XElement.Parse(mapXml));
            }
        }

        /// <summary>
        /// Create a copy of the map
        /// </summary>
        public abstract SpreadsheetTypeBase Clone();

        /// <summary>
        /// Creates the settings of the source type
        /// </summary>
        protected abstract SpreadsheetTypeSettings OnCreateSourceConfigurationData();

        /// <summary>
        /// Settings of the source type
        /// </summary>
        public SpreadsheetTypeSettings Configuration
        {
            get { return configuration; }
            set { configuration = value; }
        }

        /// <summary>
        /// The target fields the source columns map to
        /// </summary>
        public ImportMapping GetTargetFields() => targetFields;

        /// <summary>
        /// The target's settings (such as the order schema's)
        /// </summary>
        public XmlSerializerBase GetSchema() => schema;

        /// <summary>
        /// Date, time and date-time formats, and how dates without a zone are taken
        /// </summary>
        public ImportFieldDefinition GetDateSettings() => dateSettings;

        /// <summary>
        /// The source column of each mapped target field
        /// </summary>
        public ColumnMappingCollection GetMappings() => mappings;

        /// <summary>
        /// The map as xml, as the store keeps it
        /// </summary>
        public string GetXmlSchema()
        {
            XElement configurationElement = new XElement("Configuration");
            configuration.WriteXml(configurationElement);

            XElement schemaElement = new XElement("Schema");
            schema.WriteXml(schemaElement);

            return new XElement("ImportMap",
                configurationElement,
                schemaElement,
                new XElement("Dates",
                    new XAttribute("date", dateSettings.Name),
                    new XAttribute("time", dateSettings.DisplayName),
                    new XAttribute("dateTime", dateSettings.Description),
                    new XAttribute("storage", dateSettings.Format)),
                new XElement("Mappings", mappings.Select(m => new XElement("Mapping",
                    new XAttribute("target", m.TargetField.Identifier),
                    new XAttribute("source", m.SourceColumnName))))).ToString();
        }

        /// <summary>
        /// Load the map from its xml
        /// </summary>
        private void ReadXml(XElement map)
        {
            XElement configurationElement = map.Element("Configuration");
            if (configurationElement != null)
            {
                configuration.ReadXml(configurationElement);
            }

            schema.ReadXml(map.Element("Schema"));

            XElement dates = map.Element("Dates");
            if (dates != null)
            {
                dateSettings.Name = (string) dates.Attribute("date") ?? "";
                dateSettings.DisplayName = (string) dates.Attribute("time") ?? "";
                dateSettings.Description = (string) dates.Attribute("dateTime") ?? "";
                dateSettings.Format = (DateStorageMode) System.Enum.Parse(typeof(DateStorageMode), (string) dates.Attribute("storage") ?? nameof(DateStorageMode.Local));
            }

            foreach (XElement mapping in map.Elements("Mappings").Elements("Mapping"))
            {
                SpreadsheetColumn target = targetFields.FindField((string) mapping.Attribute("target"), schema);
                if (target == null)
                {
                    throw new GenericSpreadsheetException(string.Format("The map names the field '{0}', which '{1}' does not have.", (string) mapping.Attribute("target"), targetFields.GetName()));
                }

                mappings.Add(new ColumnMapping(target, (string) mapping.Attribute("source")));
            }
        }
    }
}
