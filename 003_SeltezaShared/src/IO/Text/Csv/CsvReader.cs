using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Selteza.Shared.IO.Text.Csv
{
    /// <summary>
    /// Reads delimited text record by record. A field may be quoted (then it may hold delimiters and line
    /// breaks); inside quotes the escape character takes the next character as it is (when it is the quote
    /// itself, a doubled quote stands for one). Lines starting with the comment character and empty lines
    /// are skipped. With headers, the first record names the fields.
    /// </summary>
    public class CsvReader : IDisposable
    {
        readonly TextReader reader;
        readonly char delimiter;
        readonly char quote;
        readonly char escape;
        readonly char comment;
        readonly bool trimSpaces;
        readonly string[] headers;
        string[] record;
        long recordIndex = -1;

        public CsvReader(TextReader reader, bool hasHeaders) : this(reader, hasHeaders, ',', '"', '"', '#', true)
        {
        }

        public CsvReader(TextReader reader, bool hasHeaders, char delimiter, char quote, char escape, char comment, bool trimSpaces)
        {
            this.reader = reader ?? throw new ArgumentNullException(nameof(reader));
            this.delimiter = delimiter;
            this.quote = quote;
            this.escape = escape;
            this.comment = comment;
            this.trimSpaces = trimSpaces;

            headers = hasHeaders ? (ReadRecord() ?? new string[0]) : new string[0];
            recordIndex = -1;
        }

        /// <summary>The names of the fields (empty without headers)</summary>
        public string[] HeaderFields => headers;

        /// <summary>The names of the fields (empty without headers)</summary>
        public string[] ReadFields() => headers;

        /// <summary>Index of the current record, from 0</summary>
        public long CurrentRecordIndex => recordIndex;

        /// <summary>
        /// Move to the next record; false at the end
        /// </summary>
        public bool ReadNextRecord()
        {
            record = ReadRecord();
            return record != null;
        }

        /// <summary>Same as ReadNextRecord</summary>
        public bool NextRecord() => ReadNextRecord();

        /// <summary>The field of the current record at the index</summary>
        public string this[int field]
        {
            get
            {
                if (record == null)
                {
                    throw new InvalidOperationException("There is no current record.");
                }

                if (field < 0 || field >= Math.Max(record.Length, headers.Length))
                {
                    throw new ArgumentOutOfRangeException(nameof(field), field, "No such field.");
                }

                if (field >= record.Length)
                {
                    throw new MissingFieldCsvException(string.Join(delimiter.ToString(), record), 0, recordIndex, field);
                }

                return record[field];
            }
        }

        /// <summary>The field of the current record under the header</summary>
        public string this[string field]
        {
            get
            {
                int index = Array.FindIndex(headers, x => string.Equals(x, field, StringComparison.OrdinalIgnoreCase));
                if (index < 0)
                {
                    throw new ArgumentException("'" + field + "' field header not found.", nameof(field));
                }

                return this[index];
            }
        }

        /// <summary>Same as the indexer by header</summary>
        public string ReadField(string field) => this[field];

        public void Dispose() => reader.Dispose();

        /// <summary>
        /// The fields of the next record, or null at the end
        /// </summary>
        string[] ReadRecord()
        {
            string line;
            do
            {
                line = reader.ReadLine();
                if (line == null)
                {
                    return null;
                }
            }
            while (line.Trim().Length == 0 || line[0] == comment);

            recordIndex++;

            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            string raw = line;
            bool quoted = false;
            bool wasQuoted = false;

            for (int i = 0; ; i++)
            {
                if (i == line.Length)
                {
                    if (!quoted)
                    {
                        break;
                    }

                    // A quoted field goes on over the line break
                    string next = reader.ReadLine();
                    if (next == null)
                    {
                        throw new MalformedCsvException(raw, i, recordIndex, fields.Count);
                    }

                    field.Append(Environment.NewLine);
                    raw += Environment.NewLine + next;
                    line = next;
                    i = -1;
                    continue;
                }

                char c = line[i];

                if (quoted)
                {
                    if (c == escape && i + 1 < line.Length && (escape != quote || line[i + 1] == quote))
                    {
                        field.Append(line[++i]);
                    }
                    else if (c == quote)
                    {
                        quoted = false;
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == delimiter)
                {
                    fields.Add(Finish(field, wasQuoted));
                    field.Clear();
                    wasQuoted = false;
                }
                else if (c == quote && field.ToString().Trim().Length == 0)
                {
                    field.Clear();
                    quoted = true;
                    wasQuoted = true;
                }
                else if (wasQuoted && !char.IsWhiteSpace(c))
                {
                    // Text after the closing quote of a field
                    throw new MalformedCsvException(raw, i, recordIndex, fields.Count);
                }
                else if (!wasQuoted)
                {
                    field.Append(c);
                }
            }

            fields.Add(Finish(field, wasQuoted));

            return fields.ToArray();
        }

        string Finish(StringBuilder field, bool wasQuoted) =>
            trimSpaces && !wasQuoted ? field.ToString().Trim() : field.ToString();
    }
}
