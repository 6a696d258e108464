/*
 * Checks that a spreadsheet source's column list and sample values are written to an XML element
 * and read back by a source with the same Name. A source with a different Name refuses to read
 * them.
 */
using System.Linq;
using System.Xml.Linq;
using RenvaTia.Data.Import.Spreadsheet;
using Xunit;

namespace RenvaTia.Tests.Import
{
    /// <summary>A spreadsheet source's columns and their sample values, kept with the source's settings.</summary>
    public class ColumnSampleSetTests
    {
        /// <summary>
        /// A minimal concrete sample set whose Name comes from the constructor, so a test can make
        /// sources of different types.
        /// </summary>
        class Samples : ColumnSampleSet
        {
            readonly string name;

            public Samples(string name, params SpreadsheetField[] columns) : base(columns) { this.name = name; }

            public override string Name => name;

            public override string Version => "1";
        }

        [Fact]
        public void ColumnsAndSamplesAreSavedAndReadBackOnlyBySameSourceType()
        {
            SpreadsheetField sku = new SpreadsheetField("SKU");
            sku.Samples.AddRange(new[] { "A-1", "B-2" });
            XElement saved = new XElement("Source");
            new Samples("Excel", sku, new SpreadsheetField("Qty")).WriteXml(saved);

            // Reading replaces the column the reader started with, "Old", with the saved columns.
            Samples read = new Samples("Excel", new SpreadsheetField("Old"));
            read.ReadXml(saved);

            Assert.Equal(new[] { "SKU", "Qty" }, read.Columns.Select(c => c.Name));
            Assert.Equal(new[] { "A-1", "B-2" }, read.Columns[0].Samples);
            // A column saved without samples reads back with an empty list.
            Assert.Empty(read.Columns[1].Samples);
            // The saved XML came from an "Excel" source, so a "CSV" source rejects it with a
            // spreadsheet exception.
            Assert.Throws<GenericSpreadsheetException>(() => new Samples("CSV").ReadXml(saved));
        }
    }
}
