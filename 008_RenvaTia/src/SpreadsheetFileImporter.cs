using System;
using log4net;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericFile;

/// <summary>
/// Downloader for generic file stores that import spreadsheet files
/// </summary>
[ImportType(ImportKind.Downloader)]
public class SpreadsheetFileImporter : FileStoreDownloaderBase, ISpreadsheetImporter, IStoreDownloader
{
    private static readonly ILog log = LogManager.GetLogger(typeof(SpreadsheetFileImporter));

    private SpreadsheetMapper csvMap;

    /// <summary>
    /// Constructor
    /// </summary>
    [Constructor]
    public SpreadsheetFileImporter(GenericFileStoreEntity store,
        Func<StoreEntity, IStoreDownloaderSettings> getDownloaderSettings,
        DownloadContext downloadContext,
        ImportLogger importLogger,
        FileImportContext fileImportContext,
        DownloadFactory downloadFactory)
        : base(store, getDownloaderSettings, downloadContext, importLogger, fileImportContext, downloadFactory)
    {
    }

    /// <summary>
    /// Initialize the field map of the store
    /// </summary>
    protected override void InitializeMapper()
    {
        try
        {
            csvMap = new SpreadsheetMapper(new ColumnNameSource(), GetStore().FlatImportMap);
        }
        catch (GenericSpreadsheetException ex)
        {
            throw new GenericFileStoreException(ex.Message, ex);
        }
    }

    /// <summary>
    /// Create the reader for the given file
    /// </summary>
    protected override IImportReader CreateReader(IFileSource csvResult)
    {
        return new SpreadsheetDataReader(csvMap, csvResult.CreateStreamReader());
    }
}
