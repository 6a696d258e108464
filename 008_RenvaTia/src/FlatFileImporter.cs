/*
 * Reads orders from Excel files. When a download starts, it builds an Excel reader from the
 * store's flat import map. For each file, it hands the base class a batch over that reader and the
 * file's data stream. OnDownloadStarting sets the reader that CreateFlatSource depends on, so it
 * must be called first.
 */
using System;
using log4net;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericFile;

/// <summary>
/// Generic file downloader for Excel.
/// </summary>
[StoreFeature(ProviderKind.GenericFile)]
public class FlatFileImporter : GenericFileLoaderBase, IFlatFileImporter, IGenericFileStoreDownloader
{
    static readonly ILog log = LogManager.GetLogger(typeof(FlatFileImporter));

    GenericExcelReader reader;

    /// <summary>
    /// Constructor
    /// </summary>
    public FlatFileImporter(GenericFileStoreEntity store, Func<StoreEntity, GenericFileStoreType> storeTypeFactory,
        IStoreContext storeContext, IStoreServices storeServices, IWarehouseUploader warehouseUploader, IEditionService editionService)
        : base(store, storeTypeFactory, storeContext, storeServices, warehouseUploader, editionService)
    { }

    /// <summary>
    /// Handle any Excel specific set up
    /// </summary>
    protected override void OnDownloadStarting()
    {
        try
        {
            reader = new GenericExcelReader(new GenericSpreadsheetHelper(), GenericFileStore.FlatImportMap);
        }
        catch (GenericSpreadsheetException ex)
        {
            // Rethrows as the store's own exception type, keeping the original message and cause.
            throw new GenericFileStoreException(ex.Message, ex);
        }
    }

    /// <summary>
    /// Handle the Excel specific content
    /// </summary>
    protected override IGenericSpreadsheetOrderReferenceBatch CreateFlatSource(GenericFileInstance file)
    {
        // Unlike the delimited importer, no encoding is chosen here, so GetDataStream is called
        // without arguments.
        return new GenericExcelOrderReferenceBatch(reader, file.GetDataStream());
    }
}
