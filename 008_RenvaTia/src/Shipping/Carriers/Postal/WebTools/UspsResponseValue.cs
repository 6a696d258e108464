namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// The parts of a Web Tools label response that PostalResponseHandler reads, by their API values (the paths
    /// themselves were not shipped: each value's API value is its name)
    /// </summary>
    public enum UspsResponseValue
    {
        EnumCode,
        MailPieceBarcode,
        ESLlabelPDF,
        BarcodeNumber,
        LabelImage1,
        LabelImage2,
        LabelImage3,
        LabelImage4,
        LabelImage5,
        LabelImage6
    }
}
