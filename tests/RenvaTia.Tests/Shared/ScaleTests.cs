/*
 * Checks both scale readers. CubiscanReader is run against a one-shot TCP server on loopback for a
 * good answer, a short answer and an unconfigured endpoint. ScaleReader is pointed at an empty USB
 * device class folder, so no scale is connected.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Selteza.Shared.IO.Hardware;
using Selteza.Shared.IO.Hardware.Scales;
using Selteza.Shared.Usb;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class ScaleTests
    {
        /// <summary>
        /// A Cubiscan on loopback: answers one request line with the given response line
        /// </summary>
        static (int port, Task served) ServeCubiscan(string response)
        {
            // Port 0 lets the system choose a free port, which is read back once the listener has
            // started.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint) listener.LocalEndpoint).Port;

            // The server takes one client, reads one request line, writes the response, then stops
            // listening; the caller awaits the task so any server failure surfaces in the test.
            Task served = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (var reader = new StreamReader(client.GetStream()))
                using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true })
                {
                    // The request is read but never checked.
                    reader.ReadLine();
                    writer.WriteLine(response);
                }

                listener.Stop();
            });

            return (port, served);
        }

        [Fact]
        public async Task CubiscanReadsWeightAndDimensionsOverTcp()
        {
            // Length at 12, width at 19, height at 26 (5 characters each), weight at 35 (6 characters)
            string response = "0123456789AB012.5LL008.0WW004.5HHxx03.250YY";
            var (port, served) = ServeCubiscan(response);

            // Trace: "012.5" gives length 12.5, "008.0" width 8.0, "004.5" height 4.5, and
            // "03.250" weight 3.25.
            ScaleReadResult result = new CubiscanReader().ReadWeight(new ScaleEndpoint(true, "127.0.0.1", port));
            // Awaiting after the read makes sure the server finished and rethrows any exception it
            // raised.
            await served;

            Assert.True(result.IsSuccess, result.Message);
            Assert.Equal(ScaleType.Cubiscan, result.ScaleType);
            Assert.Equal(3.25, result.Weight);
            Assert.Equal(12.5, result.Length);
            Assert.Equal(8.0, result.Width);
            Assert.Equal(4.5, result.Height);
        }

        [Fact]
        public async Task CubiscanRefusesShortAnswersAndUnconfiguredEndpoints()
        {
            // "too short" is shorter than the offsets the parser reads, so the result is a
            // ParseError.
            var (port, served) = ServeCubiscan("too short");

            ScaleReadResult result = new CubiscanReader().ReadWeight(new ScaleEndpoint(true, "127.0.0.1", port));
            await served;

            Assert.False(result.IsSuccess);
            Assert.StartsWith("ParseError", result.Message);
            // An endpoint whose first argument is false gives exactly the message "Unconfigured".
            Assert.Equal("Unconfigured", new CubiscanReader().ReadWeight(new ScaleEndpoint(false, "127.0.0.1", port)).Message);
        }

        [Fact]
        public void UsbScaleWithoutCableSaysSo()
        {
            // A fresh empty folder stands for a machine with no USB devices once UsbScanner is
            // pointed at it.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string previous = UsbScanner.DeviceClassFolder;
            UsbScanner.DeviceClassFolder = folder;

            try
            {
                IScaleReader reader = new ScaleReader();
                ScaleReadResult result = reader.GetCurrentReading();

                Assert.False(result.IsSuccess);
                Assert.Contains("Check the connections", result.Message);
                // With no device the status is not enabled as well.
                Assert.False(reader.GetStatus().IsEnabled());
            }
            finally
            {
                // The static folder is restored even when an assertion fails; Directory.Delete
                // without recursion removes the folder only if it is still empty.
                UsbScanner.DeviceClassFolder = previous;
                Directory.Delete(folder);
            }
        }
    }
}
