/*
 * Hands the outcome of the registration service's three asynchronous calls to their completion
 * handlers: error, cancellation flag and caller state, with no result data.
 */
using System;
using System.ComponentModel;

// Completion arguments of the FedEx Registration service's asynchronous calls, which the handler delegates in 007's WsdlTypeEnums.cs name.
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration
{
    public class registerWebCspUserCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The internal constructors keep creation inside the assembly; each passes its three
        /// arguments straight to AsyncCompletedEventArgs.
        /// </summary>
        internal registerWebCspUserCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public class subscriptionCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal subscriptionCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public class versionCaptureCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal versionCaptureCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }
}
