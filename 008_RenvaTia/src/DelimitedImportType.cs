using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// File source type for delimited files
/// </summary>
public class DelimitedImportType : IFileSource
{
    /// <summary>
    /// Identifier of the file source
    /// </summary>
    public override FileSourceType GetImportType()
    {
        return FileSourceType.Delimited;
    }

    /// <summary>
    /// Text description of the file source
    /// </summary>
    public override string Description
    {
        get { return "Flat Files"; }
    }

    /// <summary>
    /// Create the options of this file source
    /// </summary>
    public override FileSourceOptions CreateOptions()
    {
        return new DelimitedSourceOptions();
    }

    /// <summary>
    /// Create the item that processes files for the given store
    /// </summary>
    public override DownloadItem CreateProcessor(GenericFileStoreEntity store)
    {
        return new DelimitedDownloadItem(store);
    }
}
