/*
 * Checks that HubApiException.FromResponse turns a failed Hub response into an exception carrying
 * the error code, the HTTP status and the messages from the body. A body that cannot be parsed
 * still yields an exception.
 */
using System;
using System.Net;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RestSharp;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class HubApiExceptionTests
    {
        // Job: a failed Hub (warehouse) request's error body becomes the exception the program shows: its code and every message
        [Fact]
        public void ErrorBodyGivesCodeAndMessages()
        {
            HubApiException ex = HubApiException.FromResponse(new RestResponse
            {
                Content = "{\"code\":1,\"message\":\"Store not found\",\"errors\":[\"Unknown store id\"]}",
                StatusCode = HttpStatusCode.NotFound
            });

            // The body's code 1 maps to HubErrorCode.Exception.
            Assert.Equal(HubErrorCode.Exception, ex.ErrorCode);
            Assert.Equal(HttpStatusCode.NotFound, ex.StatusCode);
            // The entries of the errors array come first and the message field last, each on its
            // own line.
            Assert.Equal("Unknown store id" + Environment.NewLine + "Store not found", ex.Message);

            // A non-JSON body such as "<html>" does not make FromResponse throw; the code falls
            // back to Unknown.
            HubApiException unreadable = HubApiException.FromResponse(new RestResponse { Content = "<html>", StatusCode = HttpStatusCode.BadGateway });
            Assert.Equal(HubErrorCode.Unknown, unreadable.ErrorCode);
        }
    }
}
