using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// The DHL Express services (DhlExpressShipmentEntity.Service): the default service new shipments get,
    /// the envelope, package and box that rates through Stamps come back as, and ground services
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum DhlExpressServiceType
    {
        [Description("DHL Express")]
        DalvaVelDefault,

        [Description("DHL Express Envelope")]
        Envelope,

        [Description("DHL Express Package")]
        Package,

        [Description("DHL Express Box")]
        Box,

        [Description("DHL Ground Services")]
        GroundServices
    }
}
