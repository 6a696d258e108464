/*
 * Reads a header-first CSV file into memory, maps its headers to writable product-variant fields,
 * and creates or updates one variant per row found by its SKU column. Created, updated, skipped
 * and failed rows are counted in a ProductImportResult. StartImportAsync drives the lock handle
 * through start, per-row status and percentage, then complete or fail. ImportRow does each row's
 * work on one shared connection, with ToFieldValue converting each cell to its field's type. A
 * cell that cannot be converted fails only its row, while file, CSV-format and missing-SKU-column
 * errors fail the whole import.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.IO.Text.Csv;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Products.Import
{
    /// <summary>
    /// Imports a product file into the catalog: a CSV file whose header row names the catalog's fields (as the export
    /// writes them). A row is a product variant, found by its SKU among the catalog's SKUs and updated, or else created
    /// with its SKU as its default SKU.
    /// </summary>
    [ComponentRegistration]
    public class ProductImportService : IProductImportService
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ProductImportService));

        readonly IProductVariantRepository repository;
        readonly ConnectionManager2 connectionManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProductImportService(IProductVariantRepository repository, ConnectionManager2 connectionManager)
        {
            this.repository = repository;
            this.connectionManager = connectionManager;
        }

        /// <summary>
        /// Import the products of the file, reporting through the lock handle
        /// </summary>
        public async Task<Result2<IProductImportResult>> StartImportAsync(string filePath, ILockHandle lockHandle)
        {
            lockHandle.Start();

            try
            {
                List<string[]> rows = new List<string[]>();
                string[] headers;
                // The whole file is read before any row is imported.
                using (CsvReader reader = new CsvReader(File.OpenText(filePath), true))
                {
                    headers = reader.HeaderFields;
                    while (reader.ReadNextRecord())
                    {
                        // Each stored row has exactly one cell per header, with short rows padded
                        // with empty text by FieldText, so column indexes from the header are
                        // always in range.
                        rows.Add(Enumerable.Range(0, headers.Length).Select(i => FieldText(reader, i)).ToArray());
                    }
                }

                ProductImportResult result = new ProductImportResult();
                Dictionary<int, IEntityField2> columns = MapColumns(headers, result);
                // The SKU column is matched ignoring case, so a header of sku or SKU both work;
                // when several match, the first one wins.
                int skuColumn = Array.FindIndex(headers, x => string.Equals(x, nameof(ProductVariantEntity.Sku), StringComparison.OrdinalIgnoreCase));
                if (skuColumn < 0)
                {
                    throw new InvalidOperationException("The file has no Sku column.");
                }

                using (DataConnection connection = connectionManager.CreateAdapter())
                {
                    // Cancellation is checked before each row. A cancelled import stops between
                    // rows, still completes the handle and returns success with the counts so far.
                    for (int row = 0; row < rows.Count && !lockHandle.IsCancelRequested(); row++)
                    {
                        lockHandle.SetStatusMessage(string.Format("Importing product {0} of {1}", row + 1, rows.Count));
                        await ImportRow(connection, rows[row], skuColumn, columns, result).ConfigureAwait(false);
                        // Integer percentage of rows done: with 3 rows it reports 33, 66, then
                        // 100.
                        lockHandle.SetPercentComplete((row + 1) * 100 / rows.Count);
                    }
                }

                lockHandle.Complete();
                return Result2<IProductImportResult>.FromSuccess(result);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is MalformedCsvException || ex is InvalidOperationException)
            {
                lockHandle.Fail(ex);
                return Result2<IProductImportResult>.FromError(ex);
            }
        }

        /// <summary>
        /// The text of the current row's column; blank where the row ends before it
        /// </summary>
        private static string FieldText(CsvReader reader, int column)
        {
            try
            {
                // When the row ends before this column the reader throws MissingFieldCsvException.
                // That becomes a blank cell, which ToFieldValue treats as no value for non-string
                // fields.
                return reader[column];
            }
            catch (MissingFieldCsvException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The catalog field of each column whose header names one (the key and read-only fields are the catalog's own)
        /// </summary>
        private static Dictionary<int, IEntityField2> MapColumns(string[] headers, ProductImportResult result)
        {
            Dictionary<int, IEntityField2> columns = new Dictionary<int, IEntityField2>();
            // A new entity is created only to list the variant's fields.
            IEntityField2[] fields = new ProductVariantEntity().Fields.GetAsEntityFieldCoreArray().Cast<IEntityField2>().ToArray();

            for (int i = 0; i < headers.Length; i++)
            {
                // An exact-case name match is tried before a case-insensitive one, so when two
                // fields differ only by case the header picks the exact one.
                IEntityField2 field = fields.FirstOrDefault(x => x.Name == headers[i]) ??
                    fields.FirstOrDefault(x => string.Equals(x.Name, headers[i], StringComparison.OrdinalIgnoreCase));
                // Unknown headers, the key and read-only fields are left out and never written;
                // ColumnMappings records only the headers that were mapped.
                if (field != null && !field.IsPrimaryKey && !field.IsReadOnly)
                {
                    columns[i] = field;
                    result.ColumnMappings[headers[i]] = field.Name;
                }
            }

            return columns;
        }

        /// <summary>
        /// Create or update the variant of one row
        /// </summary>
        private async Task ImportRow(DataConnection connection, string[] values, int skuColumn, Dictionary<int, IEntityField2> columns, ProductImportResult result)
        {
            // Surrounding spaces are removed from the SKU, and a blank SKU counts as skipped
            // without any database call.
            string sku = values[skuColumn].Trim();
            if (sku.Length == 0)
            {
                result.SkippedCount++;
                return;
            }

            ProductVariantEntity variant = repository.FetchVariantBySku(connection, sku);
            bool created = variant == null;
            // No variant has this SKU: a new one is built with a UTC creation time and is counted
            // as created only once it is saved.
            if (created)
            {
                variant = new ProductVariantEntity { CreatedDate = DateTime.UtcNow };
            }

            try
            {
                foreach (KeyValuePair<int, IEntityField2> column in columns)
                {
                    // A conversion failure on any column abandons the whole row before validation
                    // or save, so no part of that row is written.
                    object value = ToFieldValue(values[column.Key], column.Value.DataType);
                    // Null is written only to fields that can hold it, meaning nullable value
                    // types or reference types. For a non-nullable value type a blank cell leaves
                    // the field as it was, so an existing int field keeps its current value.
                    if (value != null || Nullable.GetUnderlyingType(column.Value.DataType) != null || !column.Value.DataType.IsValueType)
                    {
                        variant.SetNewFieldValue(column.Value.Name, value);
                    }
                }
            }
            catch (FormatException ex)
            {
                log.Warn(string.Format("Product {0} not imported", sku), ex);
                result.FailedCount++;
                return;
            }

            // Validation runs first and the save only when it passes; either one failing counts
            // the row as failed.
            if (repository.ValidateVariant(variant).Failure || (await repository.SaveVariantWithConnectionAsync(variant, connection).ConfigureAwait(false)).Failure)
            {
                result.FailedCount++;
                return;
            }

            if (created)
            {
                // Only for new variants: a default alias carrying the row's SKU is saved after the
                // variant, so it takes the variant's IDs as saved.
                connection.SaveEntity(new ProductVariantAliasEntity
                {
                    ProductVariantID = variant.ProductVariantID,
                    ProductID = variant.ProductID,
                    Sku = sku,
                    IsDefault = true,
                    AliasName = string.Empty,
                    AliasValue = sku,
                    OverrideModify = false
                });
                result.CreatedCount++;
            }
            else
            {
                result.UpdatedCount++;
            }
        }

        /// <summary>
        /// The file's text as a value of the field's type (blank is none: a field that must have a value keeps its own)
        /// </summary>
        private static object ToFieldValue(string text, Type dataType)
        {
            Type type = Nullable.GetUnderlyingType(dataType) ?? dataType;
            // String fields take the text as is, untrimmed and even when blank, so a blank cell
            // sets a string field to empty text.
            if (type == typeof(string))
            {
                return text;
            }

            // For any other type, blank text means no value (null).
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            if (type == typeof(Guid))
            {
                // Guid is parsed on its own; badly formed text throws FormatException, which fails
                // the row.
                return Guid.Parse(text);
            }

            try
            {
                // The text is trimmed and converted with the invariant culture, so decimals use a
                // dot: " 2.50 " becomes 2.50 for a decimal field.
                return Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture);
            }
            catch (InvalidCastException ex)
            {
                // A type the conversion cannot reach is reported as FormatException, so ImportRow
                // counts the row as failed instead of the import ending.
                throw new FormatException(ex.Message, ex);
            }
        }
    }
}
