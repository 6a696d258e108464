using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.ScanForm
{
    /// <summary>
    /// The described values the USPS scan form processor reads: its messages, the elements of the manifest answer
    /// (UspsApiClient.BuildManifestRequest writes Manifest/ManifestId/ManifestUrl) and the separator of several form urls
    /// </summary>
    public enum UspsScanFormResult
    {
        [Description("The SCAN form is not for a USPS account.")]
        Blank,

        [Description("The USPS SCAN form could not be made for these shipments.")]
        OtherCarrier,

        [Description("No shipments were selected for the SCAN form.")]
        NoSelection,

        [Description("ManifestId")]
        BookID,

        [Description("ManifestUrl")]
        ControlID,

        [Description("SCAN Form")]
        Successful,

        [Description(" ")]
        Empty
    }
}
