using System;
using System.Text;
using log4net;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericFile;

/// <summary>
/// Downloader for generic file stores that import delimited text files
/// </summary>
[ImportType(ImportKind.Downloader)]
public class DelimitedTextImporter : FileStoreDownloaderBase, IDelimitedImporter, IStoreDownloader
{
    private static readonly ILog log = LogManager.GetLogger(typeof(DelimitedTextImporter));

    private DelimitedMapper csvMap;

    /// <summary>
    /// Constructor
    /// </summary>
    [Constructor]
    public DelimitedTextImporter(GenericFileStoreEntity store,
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
            csvMap = new DelimitedMapper(new ColumnNameSource(), GetStore().FlatImportMap);
        }
        catch (GenericSpreadsheetException ex)
        {
            throw new GenericFileStoreException(ex.Message, ex);
        }
    }

    /// <summary>
    /// Create a reader for the given file to download
    /// </summary>
    protected override IImportReader CreateReader(IFileSource csvResult)
    {
        Encoding encoding = EncodingResolver.GetEncoding(csvMap.GetSourceFormat().GetEncodingName());

        return new DelimitedDataReader(csvMap, csvResult.CreateStreamReader(encoding ?? Encoding.UTF8, encoding == null));
    }
}
