/*
 * Chooses a retry interval for each Amazon MWS call from a fixed rule table and then hands the
 * call to the base throttled client. The rules are built once in the static constructor and shared
 * by every instance. ExecuteAsync finds the rule for the request's call, stamps its interval onto
 * the request, and only then delegates.
 */
using log4net;
using RenvaTia.Stores.Communication.Throttling;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RenvaTia.Stores.Platforms.Amazon.Mws;

/// <summary>
/// Class to manage throttling within Amazon MWS
/// </summary>
public sealed class ApiThrottler : ThrottledClient<AmazonMwsThrottleWaitCancelException>
{
    /// <summary>
    /// Searched in list order and the first rule naming a call wins; for example,
    /// ListOrderItemsByNextToken gets 10 seconds from the second rule.
    /// </summary>
    private static readonly List<ThrottleRule<AmazonMwsApiCall>> throttleRules;

    private static readonly ILog log;

    /// <summary>
    /// Static constructor
    /// </summary>
    static ApiThrottler()
    {
        throttleRules = new List<ThrottleRule<AmazonMwsApiCall>>();
        log = LogManager.GetLogger(typeof(ApiThrottler));
        List<ThrottleRule<AmazonMwsApiCall>> rules = new List<ThrottleRule<AmazonMwsApiCall>>();
        rules.Add(new ThrottleRule<AmazonMwsApiCall>(TimeSpan.FromSeconds(30.0), new AmazonMwsApiCall[2]
        {
            AmazonMwsApiCall.ListOrders,
            AmazonMwsApiCall.ListOrdersByNextToken
        }));
        rules.Add(new ThrottleRule<AmazonMwsApiCall>(TimeSpan.FromSeconds(10.0), new AmazonMwsApiCall[2]
        {
            AmazonMwsApiCall.ListOrderItems,
            AmazonMwsApiCall.ListOrderItemsByNextToken
        }));
        rules.Add(new ThrottleRule<AmazonMwsApiCall>(TimeSpan.FromSeconds(30.0), new AmazonMwsApiCall[1] { AmazonMwsApiCall.GetServiceStatus }));
        rules.Add(new ThrottleRule<AmazonMwsApiCall>(TimeSpan.FromSeconds(30.0), new AmazonMwsApiCall[1] { AmazonMwsApiCall.SubmitFeed }));
        rules.Add(new ThrottleRule<AmazonMwsApiCall>(TimeSpan.FromSeconds(30.0), new AmazonMwsApiCall[1] { AmazonMwsApiCall.GetMatchingProductForId }));
        rules.Add(new ThrottleRule<AmazonMwsApiCall>(TimeSpan.FromSeconds(30.0), new AmazonMwsApiCall[1] { AmazonMwsApiCall.ListOrdersByNextToken }));
        rules.Add(new ThrottleRule<AmazonMwsApiCall>(TimeSpan.FromSeconds(30.0), new AmazonMwsApiCall[1] { AmazonMwsApiCall.ListOrderItemsByNextToken }));
        rules.Add(new ThrottleRule<AmazonMwsApiCall>(TimeSpan.FromSeconds(30.0), new AmazonMwsApiCall[1] { AmazonMwsApiCall.ListMarketplaceParticipations }));
        rules.Add(new ThrottleRule<AmazonMwsApiCall>(TimeSpan.FromSeconds(10.0), new AmazonMwsApiCall[1] { AmazonMwsApiCall.GetAuthToken }));
        throttleRules = rules;
    }

    /// <summary>
    /// Call the web client, applying throttling as necessary
    /// </summary>
    public override Task<TResponse> ExecuteAsync<TRequest, TResponse>(ThrottleRequest request, Func<TRequest, Task<TResponse>> webCall)
    {
        // First throws InvalidOperationException when no rule lists the call, so every call sent
        // through here needs an entry in the table; for example, ListOrderItems matches the second
        // rule and gets a 10-second interval.
        ThrottleRule<AmazonMwsApiCall> rule = throttleRules.First(x => x.ApiCalls.Contains((AmazonMwsApiCall)(object)request.GetRenvaTiaApiCall()));
        // Set before delegating so the request already carries the interval when the base client
        // runs it.
        request.SetRetryInterval(rule.RetryInterval);
        return base.ExecuteAsync<TRequest, TResponse>(request, webCall);
    }
}
