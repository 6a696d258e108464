/*
 * Checks that a throttled call picks up its platform's rule through a single ThrottleRequest type.
 * A request built with a platform operation gets that operation's retry interval once it has been
 * executed. A call that throws RequestThrottledException under an already-cancelled token comes
 * out as that platform's own wait-cancel exception. ThreeDCartThrottler runs a synchronous action,
 * while ApiThrottler runs an async function that is given the request's payload and returns its
 * result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RenvaTia.Stores.Communication.Throttling;
using RenvaTia.Stores.Platforms.Amazon.Mws;
using RenvaTia.Stores.Platforms.ThreeDCart;
using RenvaTia.Stores.Platforms.ThreeDCart.Enums;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    public class StoreThrottlingTests
    {
        [Fact]
        public async Task ThrottledCallsTakeTheirPlatformsRuleAndACancelledWaitThrowsThePlatformsException()
        {
            var throttler = new ThreeDCartThrottler();
            int calls = 0;
            var ok = new ThrottleRequest(ThreeDCartApiOperation.GetOrders);
            throttler.ExecuteWithThrottle(ok, () => calls++);
            Assert.Equal(1, calls);
            // The interval is read after execution, so it is set while the request runs; GetOrders
            // gets 10 seconds.
            Assert.Equal(TimeSpan.FromSeconds(10), ok.RetryInterval);

            // The token is cancelled from the start, so the first throttled response cannot be
            // waited out. The action runs once (calls goes from 1 to 2) before the wait-cancel
            // exception is thrown.
            var cancelled = new ThrottleRequest(ThreeDCartApiOperation.GetOrders, null, new CancellationToken(true));
            Assert.Throws<ThreeDCartWebClientThrottleWaitCancelException>(() =>
                throttler.ExecuteWithThrottle(cancelled, () => { calls++; throw new RequestThrottledException("throttled"); }));
            Assert.Equal(2, calls);

            // Amazon MWS: the request goes to the call; ListOrders waits 30 seconds before a retry
            var amazon = new ApiThrottler();
            var list = new ThrottleRequest(AmazonMwsApiCall.ListOrders, "orders?page=1");
            Assert.Equal("orders?page=1 done", await amazon.ExecuteAsync<string, string>(list, r => Task.FromResult(r + " done")));
            Assert.Equal(TimeSpan.FromSeconds(30), list.RetryInterval);

            // The async path keeps the same cancelled-token rule, with its own exception type.
            var throttled = new ThrottleRequest(AmazonMwsApiCall.ListOrders, "orders", new CancellationToken(true));
            await Assert.ThrowsAsync<AmazonMwsThrottleWaitCancelException>(() =>
                amazon.ExecuteAsync<string, string>(throttled, r => throw new RequestThrottledException(r)));
        }
    }
}
