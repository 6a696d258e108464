/*
 * Checks that HubMessageRetriever fetches the hub's messages with a GET on "messages" and shows
 * each one in its own modal box. The Hub class answers ExecuteTypedRequest with its Messages list
 * and records the request. Every other client call throws, so the test fails if the retriever
 * takes another path. A Windows Forms timer closes and counts the modal boxes, which is what lets
 * the blocking Retrieve calls finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.Net.RestSharp;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.Warehouse.Messages;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RestSharp;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class HubMessageRetrieverTests
    {
        // The hub answers the messages request with the messages it holds
        class Hub : WarehouseApiClient
        {
            /// <summary>
            /// Setting this to null is how the test gives the case where the hub holds no messages.
            /// </summary>
            public List<string> Messages;
            public IRestRequest Asked;

            public Task<T> ExecuteTypedRequest<T>(IRestRequest request, ApiLogEntry logEntry)
            {
                Asked = request;
                // The cast goes through object so the list can be returned for whatever T the
                // retriever asks for; a T that List<string> cannot be cast to would throw
                // InvalidCastException.
                return Task.FromResult((T) (object) Messages);
            }

            public Task<Result2<IRestResponse>> ExecuteRequest(IRestRequest request, ApiLogEntry logEntry) => throw new NotSupportedException();
            public Task<Result2<IRestResponse>> ExecuteRequestWithCancellation(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken) => throw new NotSupportedException();
            public Task<T> ExecuteTypedRequestWithCancellation<T>(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken) => throw new NotSupportedException();
            public Task<Result2<T>> ExecuteDalvaVelRequest<T>(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken) where T : BaseDalvaVelResponse => throw new NotSupportedException();
            public string GetBaseUrl() => throw new NotSupportedException();
            public Task<string> GetAuthToken(bool greenhouse) => throw new NotSupportedException();
        }

        // Job: each message the hub holds is shown to the user in a box of its own; none held, none shown
        [Fact]
        public void EachHubMessageIsShownOnce()
        {
            var hub = new Hub { Messages = new List<string> { "Maintenance tonight", "New carrier available" } };
            var retriever = new HubMessageRetriever(new RestSharpClient(), hub);
            int shown = 0;

            // Every 300 ms tick closes all modal forms open at that moment, so each message box is
            // dismissed shortly after it appears.
            using (var closer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                closer.Tick += (s, e) =>
                {
                    // ToList copies the open forms before any are closed, because closing a form
                    // removes it from Application.OpenForms and changing a collection while
                    // enumerating it throws.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown++;
                        box.Close();
                    }
                };
                closer.Start();

                // The modal boxes run their own message loop, so the timer still ticks while this
                // thread waits on GetResult.
                retriever.Retrieve(null).GetAwaiter().GetResult();
                // Two messages give two boxes, and the count shows each was shown once and not
                // again.
                Assert.Equal(2, shown);
                Assert.Equal("messages", hub.Asked.Resource);
                Assert.Equal(Method.GET, hub.Asked.Method);

                // With no messages the count stays at 2: a null list shows nothing and does not
                // throw.
                hub.Messages = null;
                retriever.Retrieve(null).GetAwaiter().GetResult();
                Assert.Equal(2, shown);
            }
        }
    }
}
