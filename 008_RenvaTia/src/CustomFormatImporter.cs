using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// The custom file format
/// </summary>
public class CustomFormatImporter : FileFormatBase
{
    /// <summary>
    /// The kind of file format
    /// </summary>
    public override FileFormat Kind => FileFormat.Custom;

    /// <summary>
    /// The description of the file format
    /// </summary>
    public override string Description => ResourceText.Get("", 18);

    /// <summary>
    /// Create the processor for the format
    /// </summary>
    public override FormatProcessor CreateProcessor()
    {
        return new CustomFormatProcessor();
    }

    /// <summary>
    /// Create the source of the format for the given store
    /// </summary>
    public override IFormatSource CreateSource(GenericFileStoreEntity store)
    {
        return new CustomFormatSource(store);
    }
}
