using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// Set of source columns with their sample values
    /// </summary>
    public abstract class ColumnSampleSet
    {
        // The columns and their samples
        List<SpreadsheetField> columns;

        /// <summary>
        /// Constructor
        /// </summary>
        protected ColumnSampleSet(IEnumerable<SpreadsheetField> columns)
        {
            this.columns = columns.ToList();
        }

        /// <summary>
        /// Human readable name of the source
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Current version of the source
        /// </summary>
        public abstract string Version { get; }

        /// <summary>
        /// The columns and their samples
        /// </summary>
        public List<SpreadsheetField> Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Write the columns and their samples to the given element
        /// </summary>
        public virtual void WriteXml(XElement element)
        {
            element.Add(new XAttribute("name", Name), new XAttribute("version", Version));
            element.Add(new XElement("Columns", columns.Select(c => new XElement("Column",
                new XElement("Name", c.Name),
                new XElement("Samples", c.Samples.Select(s => new XElement("Sample", s)))))));
        }

        /// <summary>
        /// Read the columns and their samples from the given element
        /// </summary>
        public virtual void ReadXml(XElement element)
        {
            columns.Clear();

            if ((string) element.Attribute("name") != Name)
            {
                throw new GenericSpreadsheetException("The sample data is not of the expected type.");
            }

            foreach (XElement xcolumn in element.XPathSelectElements("Columns/Column"))
            {
                SpreadsheetField column = new SpreadsheetField((string) xcolumn.Element("Name"));
                column.Samples.AddRange(xcolumn.XPathSelectElements("Samples/Sample").Select(x => x.Value));

                columns.Add(column);
            }
        }
    }
}
