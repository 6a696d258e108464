namespace RenvaTia.Common.IO.Hardware.Printers
{
    /// <summary>
    /// Language of a label printer (None is a standard page printer; a shipment's requested format of -1 means none was requested)
    /// </summary>
    public enum ThermalLanguage
    {
        None = 0,
        EPL = 1,
        ZPL = 2,
        EMail = 3
    }
}
