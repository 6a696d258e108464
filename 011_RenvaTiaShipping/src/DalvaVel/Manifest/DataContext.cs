using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.DalvaVel.Manifest
{
    /// <summary>
    /// The configuration data ManifestService is given (it reads none of it)
    /// </summary>
    [ComponentRegistration]
    public class DataContext
    {
    }
}
