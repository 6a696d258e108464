/*
 * Holds the delimiter, quote, escape and null-value settings for a CSV import, on top of the
 * column list kept by SpreadsheetTypeSettings. Plain getters and setters expose each setting.
 * WriteXml and ReadXml persist the four settings as child elements of a given XElement and then
 * hand the same element to the base class, so the CSV values come first and the base settings
 * follow.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selteza.Shared.Threading;

namespace RenvaTia.Data.Import.Spreadsheet.Types.Csv
{
    /// <summary>
    /// Settings specifically for csv files
    /// </summary>
    public class CsvFormat : SpreadsheetTypeSettings
    {
        /// <summary>
        /// Defaults are a comma delimiter, a double quote for both quoting and escaping, and an
        /// empty null-value string; the parameterless constructor and ReadXml both rely on these.
        /// </summary>
        char separator = ',';
        char quoteCharacter = '"';
        char escapeCharacter = '"';
        string nullValue = "";
        /// <summary>
        /// Starts with an empty column list and the field defaults, ready for ReadXml or the
        /// setters to fill in.
        /// </summary>
        public CsvFormat() : base(new SpreadsheetField[0]) {
        }

        public CsvFormat(IEnumerable<SpreadsheetField> columns, char separator, char quoteCharacter, char escapeCharacter, string nullValue) : base(columns)
        {
            this.separator = separator;
            this.quoteCharacter = quoteCharacter;
            this.escapeCharacter = escapeCharacter;
            this.nullValue = nullValue;
        }

        public override string GetDisplayName()
        {
            return ResourceLookup.b("", 14);
        }

        public override string GetDescription()
        {
            return ResourceLookup.b("", 18);
        }

        /// <summary>
        /// Delimiter character
        /// </summary>
        public char GetSeparator()
        {
            return separator;
        }

        public void SetSeparator(char value)
        {
            separator = value;
        }

        /// <summary>
        /// Quote character
        /// </summary>
        public char GetQuoteCharacter()
        {
            return quoteCharacter;
        }

        public void SetQuoteCharacter(char value)
        {
            quoteCharacter = value;
        }

        /// <summary>
        /// Escape character
        /// </summary>
        public char GetEscapeCharacter()
        {
            return escapeCharacter;
        }

        public void SetEscapeCharacter(char value)
        {
            escapeCharacter = value;
        }

        /// <summary>
        /// Null value
        /// </summary>
        public string GetNullValue()
        {
            return nullValue;
        }

        public void SetNullValue(string value)
        {
            nullValue = value;
        }

        /// <summary>
        /// Append the csv settings to an existing XElement
        /// </summary>
        public override void WriteXml(XElement element)
        {
            int num = 8;
            // Each character is cast to byte, so it is written as a number rather than as text;
            // ReadXml reads that number back through an int cast.
            element.Add(new XElement((XName) ResourceLookup.b("", num), (byte) GetSeparator()));
            element.Add(new XElement((XName) ResourceLookup.b("", num), (byte) this.GetQuoteCharacter()));
            element.Add(new XElement((XName) ResourceLookup.b("", num), (byte) this.GetEscapeCharacter()));
            element.Add(new XElement((XName) ResourceLookup.b("", num), nullValue));
            base.WriteXml(element);
        }

        /// <summary>
        /// Read in the CSV source settings from the given XElement
        /// </summary>
        public override void ReadXml(XElement element)
        {
            int num = 0;
            // Resetting to the defaults first means a fresh read never keeps values from a
            // previous one.
            separator = ',';
            quoteCharacter = '"';
            escapeCharacter = '"';
            nullValue = "";
            try
            {
                // Assignments run in order, so if a FormatException stops parsing partway through,
                // the settings already read keep their parsed values and the rest keep their
                // defaults.
                separator = (char) (int) element.Element((XName) ResourceLookup.b("", num));
                quoteCharacter = (char) (int) element.Element((XName) ResourceLookup.b("", num));
                escapeCharacter = (char) (int) element.Element((XName) ResourceLookup.b("", num));
                nullValue = (string) element.Element((XName) ResourceLookup.b("", num));
            }
            catch (FormatException)
            {
            }
            // Base settings are still read even when the CSV values failed to parse.
            base.ReadXml(element);
        }
    }
}
