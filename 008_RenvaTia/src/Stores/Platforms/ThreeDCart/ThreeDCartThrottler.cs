/*
 * Picks a retry interval for each 3dcart API call and hands the request on to the shared throttled
 * client. ExecuteWithThrottle reads the operation from the request and finds the rule in the
 * static table that lists it. It copies that rule's interval onto the request and then passes the
 * request and the action to the base implementation. The generic argument names the exception type
 * tied to a cancelled throttle wait.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Stores.Communication.Throttling;
using RenvaTia.Stores.Platforms.ThreeDCart.Enums;
using log4net;

namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    /// <summary>
    /// Throttles calls to the 3dcart api
    /// </summary>
    public sealed class ThreeDCartThrottler : ThrottledClient<ThreeDCartWebClientThrottleWaitCancelException>
    {
        /// <summary>
        /// Each rule covers exactly one operation, and every rule uses 10 seconds. To throttle a
        /// new operation, add a rule for it here. If an operation were listed in two rules, only
        /// the first rule would be used, because lookup takes the first match.
        /// </summary>
        static readonly List<ThrottleRule<ThreeDCartApiOperation>> apiThrottles = new List<ThrottleRule<ThreeDCartApiOperation>>
        {
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.CreateFulfillment}
            ),
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.UpdateOrderStatus}
            ),
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.GetOrder}
            ),
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.GetOrders}
            ),
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.GetOrderCount}
            ),
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.GetOrderStatuses}
            ),
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.GetProducts}
            ),
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.GetProduct}
            ),
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.DetermineDbVersionSqlServer}
            ),
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.DetermineDbVersionMsAccess}
            ),
            new ThrottleRule<ThreeDCartApiOperation>(
                TimeSpan.FromSeconds(10),
                new ThreeDCartApiOperation[] {ThreeDCartApiOperation.TestConnection}
            )
        };

        static readonly ILog log = LogManager.GetLogger(typeof(ThreeDCartThrottler));

        /// <summary>
        /// Executes the method using the retry interval of the request's api call
        /// </summary>
        public override void ExecuteWithThrottle(ThrottleRequest throttleRequest, Action method)
        {
            // The request's call value is cast to ThreeDCartApiOperation before matching. If no
            // rule lists the operation, First throws InvalidOperationException. For example,
            // GetOrders matches the fourth rule and gets 10 seconds.
            var throttleInterval = apiThrottles.First(t => t.ApiCalls.Contains((ThreeDCartApiOperation)throttleRequest.GetRenvaTiaApiCall()));
            // The interval is set before the base call, so the request already carries it when the
            // base class receives it.
            throttleRequest.SetRetryInterval(throttleInterval.RetryInterval);
            base.ExecuteWithThrottle(throttleRequest, method);
        }
    }
}
