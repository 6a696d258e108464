using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Environment
{
    /// <summary>
    /// This class provides the correct version identifier for FedEx API
    /// </summary>
    public static class FedExVersion
    {
        /// <summary>
        /// Returns the 'major' version as string from the FedEx WCF reference
        /// </summary>
        /// <returns>
        /// The 'major' version. For instance if the version is set to 2.4.8 then the value 2 should be returned.
        /// This value will need to be modified from time-to-time based on updates to the WCF references.
        /// </returns>
        public static string MajorVersion => new VersionId().Major.ToString();
    }
}
