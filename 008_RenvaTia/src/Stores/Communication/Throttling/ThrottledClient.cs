using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace RenvaTia.Stores.Communication.Throttling
{
    /// <summary>
    /// Runs calls to a service that throttles: a call the service refused (RequestThrottledException) is retried
    /// after the request's retry interval. Cancelling the wait throws TException.
    /// </summary>
    public abstract class ThrottledClient<TException> where TException : Exception
    {
        /// <summary>
        /// Run the method, retrying it while the service throttles it
        /// </summary>
        public virtual void ExecuteWithThrottle(ThrottleRequest throttleRequest, Action method)
        {
            while (true)
            {
                try
                {
                    method();
                    return;
                }
                catch (RequestThrottledException)
                {
                    WaitAsync(throttleRequest).GetAwaiter().GetResult();
                }
            }
        }

        /// <summary>
        /// Call the service with the request's request, retrying while the service throttles it
        /// </summary>
        public virtual async Task<TResponse> ExecuteAsync<TRequest, TResponse>(ThrottleRequest request, Func<TRequest, Task<TResponse>> webCall)
        {
            while (true)
            {
                try
                {
                    return await webCall((TRequest) request.Request).ConfigureAwait(false);
                }
                catch (RequestThrottledException)
                {
                }

                await WaitAsync(request).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Wait out the retry interval; a cancelled wait throws TException
        /// </summary>
        private static async Task WaitAsync(ThrottleRequest request)
        {
            try
            {
                await Task.Delay(request.RetryInterval, request.CancellationToken).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                // The wait-cancel exceptions have only their serialization constructors
                throw (TException) FormatterServices.GetUninitializedObject(typeof(TException));
            }
        }
    }
}
