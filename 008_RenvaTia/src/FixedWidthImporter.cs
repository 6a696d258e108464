using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// The fixed width file format
/// </summary>
public class FixedWidthImporter : FileFormatBase
{
    /// <summary>
    /// The kind of file format
    /// </summary>
    public override FileFormat Kind => FileFormat.FixedWidth;

    /// <summary>
    /// The description of the file format
    /// </summary>
    public override string Description => ResourceText.Get("", 15);

    /// <summary>
    /// Create the processor for the format
    /// </summary>
    public override FormatProcessor CreateProcessor()
    {
        return new FixedWidthProcessor();
    }

    /// <summary>
    /// Create the source of the format for the given store
    /// </summary>
    public override IFormatSource CreateSource(GenericFileStoreEntity store)
    {
        return new FixedWidthSource(store);
    }
}
