using System.Threading.Tasks;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Provides the key for interaction with DalvaVel
/// </summary>
public interface IDalvaVelKeyProvider
{
    /// <summary>
    /// Gets the DalvaVel API key
    /// </summary>
    Task<string> GetApiKey();
}
