using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// A file format that is not known
/// </summary>
public class UnknownFormatImporter : FileFormatBase
{
    /// <summary>
    /// The kind of file format
    /// </summary>
    public override FileFormat Kind => FileFormat.Unknown;

    /// <summary>
    /// The description of the file format
    /// </summary>
    public override string Description => ResourceText.Get("", 0);

    /// <summary>
    /// There is no source for an unknown format
    /// </summary>
    public override IFormatSource CreateSource(GenericFileStoreEntity store)
    {
        return null;
    }

    /// <summary>
    /// Create the processor for the format
    /// </summary>
    public override FormatProcessor CreateProcessor()
    {
        return new FormatProcessor();
    }
}
