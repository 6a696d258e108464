/*
 * Reads orders from delimited text files. When a download starts, it builds a CSV reader from the
 * store's flat import map. For each file, it wraps that reader and the file's data stream in a
 * batch that the base class steps through record by record. OnDownloadStarting must run before
 * CreateFlatSource, because the batch uses the reader it stores.
 */
using System;
using System.Text;
using log4net;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericFile;

/// <summary>
/// Generic file CSV downloader
/// </summary>
[StoreFeature(ProviderKind.GenericFile)]
public class DelimitedFileImporter : GenericFileLoaderBase, IDelimitedFileImporter, IGenericFileStoreDownloader
{
    static readonly ILog log = LogManager.GetLogger(typeof(DelimitedFileImporter));

    /// <summary>
    /// Set in OnDownloadStarting and shared by every batch created afterwards.
    /// </summary>
    GenericCsvReader reader;

    /// <summary>
    /// Constructor
    /// </summary>
    public DelimitedFileImporter(GenericFileStoreEntity store, Func<StoreEntity, GenericFileStoreType> storeTypeFactory,
        IStoreContext storeContext, IStoreServices storeServices, IWarehouseUploader warehouseUploader, IEditionService editionService)
        : base(store, storeTypeFactory, storeContext, storeServices, warehouseUploader, editionService)
    { }

    /// <summary>
    /// Prepare to download orders
    /// </summary>
    protected override void OnDownloadStarting()
    {
        try
        {
            reader = new GenericCsvReader(new GenericSpreadsheetHelper(), GenericFileStore.FlatImportMap);
        }
        catch (GenericSpreadsheetException ex)
        {
            // Keeps the message and inner exception, so callers that handle store errors also see
            // spreadsheet setup failures.
            throw new GenericFileStoreException(ex.Message, ex);
        }
    }

    /// <summary>
    /// Create the source of order records for the given file
    /// </summary>
    protected override IGenericSpreadsheetOrderReferenceBatch CreateFlatSource(GenericFileInstance file)
    {
        // When detection yields null, the stream is opened as UTF-8 with true as the second
        // argument; otherwise the detected encoding is used with false.
        Encoding encoding = CsvEncodingDetector.Detect(reader.Map.SourceEncoding);
        return new GenericCsvOrderReferenceBatch(
            reader,
            file.GetDataStream(encoding ?? Encoding.UTF8, encoding == null));
    }
}
