/*
 * Checks that NetworkErrorClassifier turns web failures into an exception type the caller names,
 * passes other exceptions through, and tells network errors apart from answered requests.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Selteza.Shared.Net;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class NetTests
    {
        /// <summary>
        /// The type handed to the classifier; its only constructor takes a message and an inner
        /// exception.
        /// </summary>
        public class CarrierException : Exception
        {
            public CarrierException(string message, Exception inner) : base(message, inner) { }
        }

        [Fact]
        public void WebFailuresAreWrappedInTheCallersExceptionType()
        {
            var refused = new WebException("refused", new SocketException(10061), WebExceptionStatus.ConnectFailure, null);
            var answered = new WebException("500", null, WebExceptionStatus.ProtocolError, null);

            // An IOException that wraps a WebException comes back as CarrierException and keeps
            // the outer "wrapped" message.
            Exception translated = NetworkErrorClassifier.TranslateWebException(new IOException("wrapped", refused), typeof(CarrierException));
            Assert.IsType<CarrierException>(translated);
            Assert.Equal("wrapped", translated.Message);

            var other = new InvalidOperationException("bug");
            // A non-web exception is returned as the same object, while WrapException wraps it
            // anyway.
            Assert.Same(other, NetworkErrorClassifier.TranslateWebException(other, typeof(CarrierException)));
            Assert.IsType<CarrierException>(NetworkErrorClassifier.WrapException(other, typeof(CarrierException)));

            // A ConnectFailure with a socket error inside counts as a network error; a
            // ProtocolError means the server answered, so it does not, yet it is still a web
            // exception.
            Assert.True(NetworkErrorClassifier.IsNetworkError(refused));
            Assert.False(NetworkErrorClassifier.IsNetworkError(answered));
            Assert.True(NetworkErrorClassifier.IsWebException(answered));
        }
    }
}
