using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// File source type for importing via Excel
/// </summary>
public class ExcelImportType : IFileSource
{
    /// <summary>
    /// Identifier of the file source
    /// </summary>
    public override FileSourceType GetImportType()
    {
        return FileSourceType.Excel;
    }

    /// <summary>
    /// Text description of the store
    /// </summary>
    public override string Description
    {
        get { return "Excel Files"; }
    }

    /// <summary>
    /// Create the options of this file source
    /// </summary>
    public override FileSourceOptions CreateOptions()
    {
        return new ExcelSourceOptions();
    }

    /// <summary>
    /// Create the item that processes files for the given store
    /// </summary>
    public override DownloadItem CreateProcessor(GenericFileStoreEntity store)
    {
        return new ExcelDownloadItem(store);
    }
}
