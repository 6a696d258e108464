using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RestSharp;
using RenvaTia.Shipping.Tracking.DTO;

namespace RenvaTia.Shipping.Tracking;

/// <summary>
/// Client for the tracking API
/// </summary>
public interface ITrackingApiClient
{
    /// <summary>
    /// Send a tracking request
    /// </summary>
    Task<Result2<IRestResponse>> SendTrackingRequestAsync(string value1, string value2, string value3);

    /// <summary>
    /// Get the notifications since the given time
    /// </summary>
    Task<IEnumerable<TrackingNotification>> GetNotificationsAsync(string value, DateTime since);
}
