/*
 * Checks warehouse registration with one class that plays both the API client and the carrier
 * context. It records the method and body given to CreateRequest and answers ExecuteRequest with a
 * preset result. The first test goes through WarehouseSettings.GetWarehouseDetailsLink down to
 * WarehouseLicenseClient2, and the second calls RegisterAsync directly. Every other client call
 * throws, so both rely on requests being built by CreateRequest and sent by ExecuteRequest.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.ApplicationCore.Settings.Warehouse;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RestSharp;
using Selteza.Shared.Utility;
using Xunit;
using WarehouseBody = RenvaTia.ApplicationCore.Licensing.Warehouse.DTO.Warehouse;

namespace RenvaTia.Tests.Licensing
{
    public class WarehouseRegistrationTests
    {
        // The warehouse service: records the create request's body and answers with the given result
        class WarehouseService : WarehouseApiClient, WarehouseCarrierContext
        {
            public Result2<IRestResponse> Answer;
            public object Body;
            public Method Method;

            public IRestRequest CreateRequest(string resource, Method method, object requestData)
            {
                Method = method;
                Body = requestData;
                // The returned request carries no body, so the test checks what was sent through
                // Body rather than through the request.
                return new RestRequest(resource, method);
            }

            /// <summary>
            /// Every send gets the same preset Answer, whether it is a success or an error.
            /// </summary>
            public Task<Result2<IRestResponse>> ExecuteRequest(IRestRequest request, ApiLogEntry logEntry) => Task.FromResult(Answer);

            public Task<Result2<IRestResponse>> ExecuteRequestWithCancellation(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken) => throw new NotSupportedException();

            public Task<T> ExecuteTypedRequest<T>(IRestRequest request, ApiLogEntry logEntry) => throw new NotSupportedException();

            public Task<T> ExecuteTypedRequestWithCancellation<T>(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken) => throw new NotSupportedException();

            public Task<Result2<T>> ExecuteDalvaVelRequest<T>(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken) where T : BaseDalvaVelResponse => throw new NotSupportedException();

            public string GetBaseUrl() => throw new NotSupportedException();

            public Task<string> GetAuthToken(bool greenhouse) => throw new NotSupportedException();
        }

        // Job: registering a warehouse posts its details to the warehouse service and gives back the new warehouse's id
        [Fact]
        public async Task RegisterWarehouseGivesItsId()
        {
            WarehouseService service = new WarehouseService
            {
                Answer = Result2<IRestResponse>.FromSuccess(new RestResponse { Content = "{\"Id\":\"wh-7\"}" })
            };
            // This path works with the first three constructor arguments null; the same object
            // fills both licence client roles.
            WarehouseApiSettings settings = new WarehouseSettings(null, null, null, new WarehouseLicenseClient2(service, service));

            Result2<string> result = await settings.GetWarehouseDetailsLink(new Details { Name = "Default Warehouse", City = "Austin" });

            Assert.True(result.Success);
            Assert.Equal("wh-7", result.Value);
            Assert.Equal(Method.POST, service.Method);
            // The posted body is the Warehouse DTO, whose details field carries the Details passed
            // in, so City arrives as "Austin".
            Assert.Equal("Austin", Assert.IsType<WarehouseBody>(service.Body).details.City);
        }

        // A refused create fails with the service's own error
        [Fact]
        public async Task RefusedRegistrationCarriesTheServiceError()
        {
            InvalidOperationException refusal = new InvalidOperationException("no warehouses for this account");
            // FromError makes the send itself report failure, with this exception as the cause.
            WarehouseService service = new WarehouseService { Answer = Result2<IRestResponse>.FromError(refusal) };

            Result2<string> result = await new WarehouseLicenseClient2(service, service).RegisterAsync(new Details());

            Assert.True(result.Failure);
            // Assert.Same requires the very exception the service gave, passed through without
            // being wrapped.
            Assert.Same(refusal, result.Exception);
        }
    }
}
