using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// File source type without a file processor
/// </summary>
public class FlatImportType : IFileSource
{
    /// <summary>
    /// Identifier of the file source
    /// </summary>
    public override FileSourceType GetImportType()
    {
        return FileSourceType.Flat;
    }

    /// <summary>
    /// Text description of the file source
    /// </summary>
    public override string Description
    {
        get { return "Other Files"; }
    }

    /// <summary>
    /// This file source has no processor
    /// </summary>
    public override DownloadItem CreateProcessor(GenericFileStoreEntity store)
    {
        return null;
    }

    /// <summary>
    /// Create the options of this file source
    /// </summary>
    public override FileSourceOptions CreateOptions()
    {
        return new FileSourceOptions();
    }
}
