/*
 * Reads weight and dimensions from a Cubiscan over TCP. ReadWeight skips disabled endpoints, runs
 * ConnectAsync through a retry helper with a limit of 3 and a filter that accepts every exception,
 * blocks on the result and hands the reply line to ParseWeightValue. ConnectAsync sends the fixed
 * request string and reads one line back, and ParseWeightValue cuts numbers from fixed character
 * positions. Any exception becomes a logged CommunicationError failure instead of propagating.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using log4net;
using Selteza.Shared.Utility;
using System.IO;
using System.Diagnostics.CodeAnalysis;

namespace Selteza.Shared.IO.Hardware.Scales
{
    /// <summary>
    /// Class for communicating with Cubiscan In Cubiscan V 4.3 mode
    /// </summary>
    public class CubiscanReader
    {
        readonly ILog log;

        /// <summary>
        /// Fixed request written to the scale on each read; WriteLineAsync appends a newline after
        /// it.
        /// </summary>
        private static readonly string teli = string.Format("{0}{0}{1}{2}{2}{1}{2}{2}{1}{2}{2}{1}{2}{2}", Convert.ToChar(0x02), Convert.ToChar(0x03), Convert.ToChar(0x0D), Convert.ToChar(0x0A));

        /// <summary>
        /// Constructor
        /// </summary>
        public CubiscanReader()
        {
            log = LogManager.GetLogger(typeof(CubiscanReader));
        }

        /// <summary>
        /// Get weight and dims from Cubiscan 43 connection
        /// </summary>
        public ScaleReadResult ReadWeight(ScaleEndpoint endpoint)
        {
            try
            {
                if (!endpoint.IsEnabled())
                {
                    return ScaleReadResult.Failure("Unconfigured");
                }

                // Blocking on Result wraps failures in an AggregateException, which the catch
                // below still handles.
                Result2<string> rawWeight = CoreHelpers.RetryAsyncWithFilter(() => ConnectAsync(endpoint), 3, ex => true).Result;
                return ParseWeightValue(rawWeight.Value);
            }
            catch (Exception ex)
            {
                log.Warn("CubiscanOn43", ex);
                return ScaleReadResult.Failure("CommunicationError", ScaleType.Cubiscan);
            }
        }

        /// <summary>
        /// Parse the scale response string that the scale returns
        /// </summary>
        private static ScaleReadResult ParseWeightValue(string value)
        {
            // A null reply, which ReadLineAsync gives when the stream ends before a line arrives,
            // and any short reply fail here; the length check keeps every fixed-width Substring
            // below within range.
            if (value == null || value.Length < 42)
            {
                return ScaleReadResult.Failure("ParseError " + value + "", ScaleType.Cubiscan);
            }

            // Fields sit at fixed offsets: w from characters 35 to 40, l from 12 to 16, w2 from 19
            // to 23 and h from 26 to 30, each parsed in the current culture.
            if (!double.TryParse(value.Substring(35, 6), out double w) ||
                !double.TryParse(value.Substring(12, 5), out double l) ||
                !double.TryParse(value.Substring(19, 5), out double w2) ||
                !double.TryParse(value.Substring(26, 5), out double h))
            {
                return ScaleReadResult.Failure("ParseError " + value + "", ScaleType.Cubiscan);
            }

            return ScaleReadResult.Success(w, l, w2, h, ScaleType.Cubiscan);
        }

        /// <summary>
        /// Make the request to the Cubiscan over TCP
        /// </summary>
        private async Task<Result2<string>> ConnectAsync(ScaleEndpoint endpoint)
        {
            using (TcpClient socket = new TcpClient())
            {
                await socket.ConnectAsync(endpoint.Host(), endpoint.Port()).ConfigureAwait(false);
                NetworkStream stream = socket.GetStream();

                string response;

                using (StreamWriter writer = new StreamWriter(stream))
                using (StreamReader reader = new StreamReader(stream))
                {
                    // Without AutoFlush the request could stay buffered and ReadLineAsync would
                    // wait for a reply that never comes.
                    writer.AutoFlush = true;

                    await writer.WriteLineAsync(teli).ConfigureAwait(false);

                    response = await reader.ReadLineAsync().ConfigureAwait(false);
                }

                socket.Close();
                return ResultFactory.Success(response);
            }
        }
    }
}
