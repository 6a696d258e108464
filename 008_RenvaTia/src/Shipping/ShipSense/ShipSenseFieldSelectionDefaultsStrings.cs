namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// The hidden strings of the ShipSense uniqueness XML (element names), looked up by number through
    /// EnumDescriptions.GetDescription. The table was not shipped: it names no value, so a number is handed back as it is.
    /// </summary>
    public enum ShipSenseFieldSelectionDefaultsStrings
    {
    }
}
