namespace RenvaTia.Common.IO.Hardware.Printers
{
    /// <summary>
    /// How labels are sent to a thermal printer: natively in its label language, or as images/PDF
    /// </summary>
    public enum CommunicationMode
    {
        Native,
        ImageOrPdf
    }
}
