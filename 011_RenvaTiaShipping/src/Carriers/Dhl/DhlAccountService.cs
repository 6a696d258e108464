namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// The DHL Express account repository, as the DHL label and rating services ask for it
    /// </summary>
    public interface DhlAccountService
    {
    }
}
