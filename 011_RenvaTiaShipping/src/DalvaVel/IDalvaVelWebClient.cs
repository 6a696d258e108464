namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// The DalvaVel calls the postal account screens make
/// </summary>
public interface IDalvaVelWebClient
{
    /// <summary>
    /// Load all the DalvaVel nominal balances (the connected carrier accounts)
    /// </summary>
    void LoadBalances();
}
