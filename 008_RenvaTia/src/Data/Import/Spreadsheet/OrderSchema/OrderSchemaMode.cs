namespace RenvaTia.Data.Import.Spreadsheet.OrderSchema
{
    /// <summary>
    /// How a spreadsheet lays out its orders: all on one sheet, or a sheet for each order
    /// </summary>
    public enum OrderSchemaMode
    {
        SingleSheet,
        MultipleSheetsPerOrder
    }
}
