using System;
using System.Linq;
using Selteza.Shared.Business;
using log4net;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// Base class for reading typed values of target fields from a spreadsheet source, using the mapping of target fields to source columns.
    /// </summary>
    public abstract partial class SpreadsheetValueReader : IDisposable
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(SpreadsheetValueReader));
        SpreadsheetTypeBase sourceMap;

        string emptyValue = "";

        /// <summary>
        /// Constructor
        /// </summary>
        protected SpreadsheetValueReader(SpreadsheetTypeBase sourceMap)
        {
            if (sourceMap == null)
            {
                throw new ArgumentNullException("sourceMap");
            }

            this.sourceMap = sourceMap;
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~SpreadsheetValueReader()
        {
            DisposeResources(false);
        }

        /// <summary>
        /// Dispose of the resources held by the reader
        /// </summary>
        public void Dispose()
        {
            DisposeResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Override this in any reader that holds onto something that needs disposed.
        /// </summary>
        protected virtual void DisposeResources(bool disposing)
        {

        }

        /// <summary>
        /// Source map of the reader
        /// </summary>
        public SpreadsheetTypeBase SourceRow
        {
            get { return sourceMap; }
        }

        /// <summary>
        /// Empty value
        /// </summary>
        public string EmptyValue
        {
            get { return emptyValue; }
            set { emptyValue = value ?? ""; }
        }

        /// <summary>
        /// Moves to the next row of the source data.
        /// </summary>
        public abstract bool MoveNextRow();

        /// <summary>
        /// Gets a value indicating if there is a current row to read from.
        /// </summary>
        public abstract bool HasCurrentRow();

        /// <summary>
        /// Gets the raw value of the given source column in the current row.
        /// </summary>
        public abstract string GetSourceValue(string sourceColumnName);

        /// <summary>
        /// Gets the source value based on the target field
        /// </summary>
        private string GetMappedValue(string targetField)
        {
            ColumnMapping entry = GetColumnMapping(targetField);
            if (entry == null)
            {
                return null;
            }

            return GetSourceValue(entry.SourceColumnName);
        }

        /// <summary>
        /// Get the value for the given target field, or the unfound value if not mapped.
        /// </summary>
        public string GetString(string targetField, string unfoundValue)
        {
            return GetStringOrDefault(targetField, "", unfoundValue);
        }

        /// <summary>
        /// Get the value for the given target field.
        /// </summary>
        public string GetStringOrDefault(string targetField, string bad, string unfoundValue)
        {
            string value = GetMappedValue(targetField);

            // Didnt find the source mapping
            if (value == null)
            {
                return unfoundValue;
            }

            // It was mapped to null not use
            if (string.IsNullOrWhiteSpace(value))
            {
                return bad;
            }

            // It was good
            return value;
        }

        /// <summary>
        /// Get the value of the given source field as a number.
        /// </summary>
        public int GetInt32(string targetField, int unfoundValue)
        {
            return GetNullableInt32(targetField, (int?)unfoundValue, (int?)unfoundValue).Value;
        }

        /// <summary>
        /// Get the value of the given source field as a number.
        /// </summary>
        public int? GetNullableInt32(string targetField, int? notImportantValue, int? unfoundValue)
        {
            string value = GetMappedValue(targetField);

            // Didnt find the source mapping
            if (value == null)
            {
                return unfoundValue;
            }

            // It was mapped to null not use
            if (string.IsNullOrWhiteSpace(value))
            {
                return notImportantValue;
            }

            // It was good
            try
            {
                return Convert.ToInt32(value);
            }
            catch (FormatException ex)
            {
                throw new GenericSpreadsheetException(string.Format("The value '{0}' can not be converted to a number in '{1}'.", value, GetColumnMapping(targetField).SourceColumnName), ex);
            }
        }

        /// <summary>
        /// Gets the value of the given source field as a long.
        /// </summary>
        public long GetInt64(string targetField, long unfoundValue, bool allowMissingVal = true)
        {
            return GetNullableInt64(targetField, (long?)unfoundValue, (long?)unfoundValue, allowMissingVal).Value;
        }

        /// <summary>
        /// Gets the value of the given source field as a long.
        /// </summary>
        public long? GetNullableInt64(string targetField, long? notImportantValue, long? unfoundValue, bool allowMissingVal = true)
        {
            string value = GetMappedValue(targetField);

            // Didnt find the source mapping
            if (value == null)
            {
                return unfoundValue;
            }

            // It was mapped to null not use
            if (string.IsNullOrWhiteSpace(value))
            {
                if (allowMissingVal)
                {
                    return notImportantValue;
                }
                throw new GenericSpreadsheetException(string.Format("A required value can not be converted to a number in '{0}'.", GetColumnMapping(targetField).SourceColumnName));
            }

            // It was good
            try
            {
                return Convert.ToInt64(value);
            }
            catch (FormatException ex)
            {
                throw new GenericSpreadsheetException(string.Format("The value '{0}' can not be converted to a number in '{1}'.", value, GetColumnMapping(targetField).SourceColumnName), ex);
            }
            catch (OverflowException ex)
            {
                throw new GenericSpreadsheetException(string.Format("The value '{0}' can not be converted to a number in '{1}'.", value, GetColumnMapping(targetField).SourceColumnName), ex);
            }
        }

        /// <summary>
        /// Get the value of the given source field as a boolean.
        /// </summary>
        public bool GetBoolean(string targetField, bool unfoundValue)
        {
            return GetNullableBoolean(targetField, (bool?)unfoundValue, (bool?)unfoundValue).Value;
        }

        /// <summary>
        /// Get the value of the given source field as a boolean
        /// </summary>
        public bool? GetNullableBoolean(string targetField, bool? notImportantValue, bool? unfoundValue)
        {
            string value = GetMappedValue(targetField);

            // Didnt find the source mapping
            if (value == null)
            {
                return unfoundValue;
            }

            // It was mapped to null not use
            if (string.IsNullOrWhiteSpace(value))
            {
                return notImportantValue;
            }

            value = value.Trim().ToLower();

            // 'Yep's
            if (value == "yes" ||
                value == "y" ||
                value == "true" ||
                value == "t" ||
                value == "1")
            {
                return true;
            }

            // 'No's
            if (value == "no" ||
                value == "n" ||
                value == "false" ||
                value == "f" ||
                value == "0")
            {
                return false;
            }

            throw new GenericSpreadsheetException(string.Format("Unrecognized boolean value '{0}' found in '{1}'.", value, GetColumnMapping(targetField).SourceColumnName));
        }

        /// <summary>
        /// Gets the value of the given source field as a decimal.
        /// </summary>
        public decimal GetDecimal(string targetField, decimal unfoundValue)
        {
            return GetNullableDecimal(targetField, (decimal?)unfoundValue, (decimal?)unfoundValue).Value;
        }

        /// <summary>
        /// Gets the value of the given source field as a decimal.
        /// </summary>
        public decimal? GetNullableDecimal(string targetField, decimal? notImportantValue, decimal? unfoundValue)
        {
            string value = GetMappedValue(targetField);

            // Didnt find the source mapping
            if (value == null)
            {
                return unfoundValue;
            }

            // It was mapped to null not use
            if (string.IsNullOrWhiteSpace(value))
            {
                return notImportantValue;
            }

            // It was good
            try
            {
                return Convert.ToDecimal(value);
            }
            catch (FormatException ex)
            {
                throw new GenericSpreadsheetException(string.Format("The value '{0}' can not be converted to a number in '{1}'.", value, GetColumnMapping(targetField).SourceColumnName), ex);
            }
        }

        /// <summary>
        /// Gets the value of the given source field as a double.
        /// </summary>
        public double GetDouble(string targetField, double unfoundValue)
        {
            return GetNullableDouble(targetField, (double?)unfoundValue, (double?)unfoundValue).Value;
        }

        /// <summary>
        /// Gets the value of the given source field as a double.
        /// </summary>
        public double? GetNullableDouble(string targetField, double? notImportantValue, double? unfoundValue)
        {
            string value = GetMappedValue(targetField);

            // Didnt find the source mapping
            if (value == null)
            {
                return unfoundValue;
            }

            // It was mapped to null not use
            if (string.IsNullOrWhiteSpace(value))
            {
                return notImportantValue;
            }

            // It was good
            try
            {
                return Convert.ToDouble(value);
            }
            catch (FormatException ex)
            {
                throw new GenericSpreadsheetException(string.Format("The value '{0}' can not be converted to a number in '{1}'.", value, GetColumnMapping(targetField).SourceColumnName), ex);
            }
        }

        /// <summary>
        /// Gets the value of the given source field as a DateTime.
        /// </summary>
        public DateTime GetDateTime(string targetField, DateTime unfoundValue, string dateMask, bool allowMissingVal = true)
        {
            return GetNullableDateTime(targetField, (DateTime?)unfoundValue, (DateTime?)unfoundValue, dateMask, allowMissingVal).Value;
        }

        /// <summary>
        /// Gets the value of the given source field as a DateTime.
        /// </summary>
        public DateTime? GetNullableDateTime(string targetField, DateTime? notImportantValue, DateTime? unfoundValue, string dateMask, bool allowMissingVal = true)
        {
            string value = GetMappedValue(targetField);

            // Didnt find the source mapping
            if (value == null)
            {
                return unfoundValue;
            }

            // It was mapped to null not use
            if (string.IsNullOrWhiteSpace(value))
            {
                if (allowMissingVal)
                {
                    return notImportantValue;
                }
                throw new GenericSpreadsheetException(string.Format("A required value can not be converted to a number in '{0}'.", GetColumnMapping(targetField).SourceColumnName));
            }

            // It was good
            try
            {
                // If no mask is specified, let .NET figure it out
                if (string.IsNullOrWhiteSpace(dateMask) || dateMask == "")
                {
                    return DateTime.Parse(value);
                }
                // We were given a format, so use it
                else
                {
                    return DateTime.ParseExact(value, dateMask, null);
                }
            }
            catch (FormatException ex)
            {
                throw new GenericSpreadsheetException(string.Format("The value '{0}' can not be converted to a date in '{1}' using the mask '{2}'.", value, GetColumnMapping(targetField).SourceColumnName, dateMask), ex);
            }
        }
    }
}
