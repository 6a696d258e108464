/*
 * Stamps the Version of a FedEx close request. Manipulate validates the request, which records in
 * an instance field whether it is SmartPost or Ground. It then casts NativeRequest to that type
 * and sets Version from GetVersion, which builds a fresh VersionId with fixed values on each call.
 * Both request types therefore get the same version.
 */
using System;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Request.Manipulators
{
    /// <summary>
    /// The version manipulator
    /// </summary>
    public class VersionManipulator : CarrierManipulator
    {
        /// <summary>
        /// Each validation rewrites this flag before Manipulate reads it, so it only holds the
        /// latest request's type.
        /// </summary>
        private bool isSmartPost;

        /// <summary>
        /// Manipulate the given request by filling in the Version property
        /// </summary>
        public void Manipulate(CarrierRequest fedExRequest)
        {
            ValidateFedExCloseRequest(fedExRequest);

            if (isSmartPost)
            {
                ((SmartPostCloseRequest)fedExRequest.NativeRequest).Version = GetVersion();
            }
            else
            {
                ((GroundCloseRequest)fedExRequest.NativeRequest).Version = GetVersion();
            }
        }

        /// <summary>
        /// Get the version of the close
        /// </summary>
        private VersionId GetVersion() => new VersionId {ServiceId = "clsd", Major = 5, Intermediate = 0, Minor = 0};

        /// <summary>
        /// Validates all the above properties
        /// </summary>
        private void ValidateFedExCloseRequest(CarrierRequest fedExCloseRequest)
        {
            // A null request throws ArgumentNullException before any field is touched.
            if (fedExCloseRequest == null)
            {
                throw new ArgumentNullException("fedExCloseRequest cannot be null");
            }

            if (fedExCloseRequest.NativeRequest is SmartPostCloseRequest)
            {
                isSmartPost = true;
            }
            else if (!(fedExCloseRequest.NativeRequest is GroundCloseRequest))
            {
                // Reached only when the native request is neither type, so the casts in Manipulate
                // never see any other type.
                throw new CarrierException("The fedExCloseRequest is not a valid type.");
            }
            else
            {
                isSmartPost = false;
            }
        }
    }
}
