using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.iParcel.Net.Track
{
    /// <summary>
    /// Represents a request to the track SOAP service
    /// </summary>
    public class TrackRequest : IParcelRequestBase
    {
        readonly IParcelPackageEntity iParcelPackage;

        /// <summary>
        /// Gets the name of the SOAP call.
        /// </summary>
        public override string GetFileName() => "Subscribe.asmx";

        /// <summary>
        /// Gets the name of the root SOAP xml element.
        /// </summary>
        public override string GetRootElementName() => "Track";
    }
}
