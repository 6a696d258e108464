using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// The Excel file format
/// </summary>
public class ExcelFormatImporter : FileFormatBase
{
    /// <summary>
    /// The kind of file format
    /// </summary>
    public override FileFormat Kind => FileFormat.Excel;

    /// <summary>
    /// The description of the file format
    /// </summary>
    public override string Description => ResourceText.Get("", 10);

    /// <summary>
    /// Create the source of the format for the given store
    /// </summary>
    public override IFormatSource CreateSource(GenericFileStoreEntity store)
    {
        return new ExcelSource(store);
    }

    /// <summary>
    /// Create the processor for the format
    /// </summary>
    public override FormatProcessor CreateProcessor()
    {
        return new ExcelProcessor();
    }
}
