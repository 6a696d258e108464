namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// The Endicia label server and account client (EndiciaShippingService)
    /// </summary>
    public interface IEndiciaApiClient
    {
    }
}
