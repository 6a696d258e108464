using System;

namespace RenvaTia.Shipping.Insurance.InsureShip
{
    /// <summary>
    /// The InsureShip settings (InsureShipSettings) as the InsureShip api client reads them
    /// </summary>
    public interface InsureShipSettingsBase
    {
        /// <summary>
        /// URL of the InsureShip api
        /// </summary>
        Uri GetApiUri();

        /// <summary>
        /// Builds the URL of the InsureShip api
        /// </summary>
        Uri BuildApiUri();
    }
}
