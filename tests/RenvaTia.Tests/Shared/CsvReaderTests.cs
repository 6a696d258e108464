/*
 * Drives CsvReader over in-memory text to check header lookup, comment and blank lines, quoting,
 * custom delimiter and escape characters, and how short and malformed records are reported. It
 * also round-trips MalformedCsvException through BinaryFormatter. Each test reads forward only:
 * the header row first, then records one at a time through ReadNextRecord or NextRecord.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Selteza.Shared.IO.Text.Csv;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class CsvReaderTests
    {
        [Fact]
        public void ReadsRecordsByHeaderWithQuotedFields()
        {
            // The space after the comma is trimmed, the # line and the empty line are skipped, and
            // the doubled quotes and the CRLF inside the last quoted field stay part of that one
            // Name value.
            string csv = "Number, Name\r\n# a comment\r\n1, \"Ground, Economy\"\r\n\r\n2,\"Two \"\"Day\"\"\r\nAir\"\r\n";

            using (var reader = new CsvReader(new StringReader(csv), true))
            {
                Assert.Equal(new[] { "Number", "Name" }, reader.HeaderFields);

                Assert.True(reader.ReadNextRecord());
                Assert.Equal("1", reader["Number"]);
                // Lookup by header name ignores case, so "name" finds the Name column, and the
                // comma inside quotes stays in the value.
                Assert.Equal("Ground, Economy", reader["name"]);

                Assert.True(reader.ReadNextRecord());
                // The line break kept inside the quoted field comes back as Environment.NewLine.
                Assert.Equal("Two \"Day\"" + System.Environment.NewLine + "Air", reader.ReadField("Name"));

                Assert.False(reader.ReadNextRecord());
            }
        }

        [Fact]
        public void CustomDelimiterAndEscape()
        {
            // Here | splits fields, ' quotes them and \ escapes a quote inside a quoted field, so
            // 'x\'y' reads as x'y.
            using (var reader = new CsvReader(new StringReader("a|b\n'x\\'y'|z\n"), true, '|', '\'', '\\', '#', true))
            {
                // Before the first NextRecord, ReadFields yields the header row's values.
                Assert.Equal(new[] { "a", "b" }, reader.ReadFields());
                Assert.True(reader.NextRecord());
                Assert.Equal("x'y", reader["a"]);
                Assert.Equal("z", reader["b"]);
            }
        }

        [Fact]
        public void MalformedRecordErrorSurvivesSerialization()
        {
            // The third argument is what comes back as CurrentRecordIndex, and the raw text must
            // still appear in the message after the round trip.
            var error = new MalformedCsvException("1,\"2", 2, 3, 1);
            var formatter = new BinaryFormatter();

            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, error);
                stream.Position = 0;
                var copy = (MalformedCsvException) formatter.Deserialize(stream);

                Assert.Equal(error.Message, copy.Message);
                Assert.Contains("1,\"2", copy.Message);
                Assert.Equal(3, copy.CurrentRecordIndex);
            }
        }

        [Fact]
        public void MalformedAndShortRecordsAreReported()
        {
            using (var reader = new CsvReader(new StringReader("A,B\n1\n\"open,2\n"), true))
            {
                Assert.True(reader.ReadNextRecord());
                Assert.Equal("1", reader["A"]);
                // The first record holds only one value, so a known column past its end throws
                // MissingFieldCsvException, while an unknown column name throws ArgumentException.
                Assert.Throws<MissingFieldCsvException>(() => reader["B"]);
                Assert.Throws<System.ArgumentException>(() => reader["C"]);

                // The unclosed quote makes the second record malformed, and its index is 1 because
                // record indexes start at 0.
                var ex = Assert.Throws<MalformedCsvException>(() => reader.ReadNextRecord());
                Assert.Equal(1, ex.CurrentRecordIndex);
            }
        }
    }
}
