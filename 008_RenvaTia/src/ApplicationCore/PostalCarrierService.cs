namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// The postal carrier service the container registers (nothing asks it for a member)
    /// </summary>
    public class PostalCarrierService
    {
    }
}
