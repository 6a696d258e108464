using System;
using System.Runtime.Serialization;

namespace RenvaTia.Stores.Platforms.Amazon.Mws;

/// <summary>
/// Thrown when waiting on the Amazon MWS throttle is canceled
/// </summary>
[Serializable]
public class AmazonMwsThrottleWaitCancelException : AmazonException
{
    /// <summary>
    /// Standard serialization constructor
    /// </summary>
    protected AmazonMwsThrottleWaitCancelException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    { }
}
