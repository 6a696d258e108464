using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Provides the DalvaVel API key
/// </summary>
[ComponentRegistrarF(SingleInstance = true)]
public interface DalvaVelComponentBase
{
    /// <summary>
    /// The API key, loaded when not yet loaded
    /// </summary>
    Task<string> GetApiKeyAsync();
}
