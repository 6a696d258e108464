using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// File source type for XML files
/// </summary>
public class XmlImportType : IFileSource
{
    /// <summary>
    /// Get the identifier for this specific file source
    /// </summary>
    public override FileSourceType GetImportType()
    {
        return FileSourceType.Xml;
    }

    /// <summary>
    /// Description of this store type
    /// </summary>
    public override string Description
    {
        get { return "Xml Files"; }
    }

    /// <summary>
    /// Create the options of this file source
    /// </summary>
    public override FileSourceOptions CreateOptions()
    {
        return new XmlSourceOptions();
    }

    /// <summary>
    /// Create the item that processes files for the given store
    /// </summary>
    public override DownloadItem CreateProcessor(GenericFileStoreEntity store)
    {
        return new XmlDownloadItem(store);
    }
}
