using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Usb;

namespace Selteza.Shared.IO.Hardware.Scales
{
    /// <summary>
    /// A scale the machine has: its name, kind and (for a networked one) where it listens
    /// </summary>
    public class ScaleDevice
    {
        public ScaleDevice(string name, ScaleType scaleType, ScaleEndpoint endpoint)
        {
            Name = name;
            ScaleType = scaleType;
            Endpoint = endpoint;
        }

        public string Name { get; }

        public ScaleType ScaleType { get; }

        public ScaleEndpoint Endpoint { get; }

        /// <summary>
        /// The dimensions the scale read with its weight (zero where it reads none)
        /// </summary>
        public double Length { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        /// <summary>
        /// Whether the scale read all three dimensions
        /// </summary>
        public bool HasDimensions => Length > 0 && Width > 0 && Height > 0;

        public override string ToString() => Name;
    }

    /// <summary>
    /// The scales of this machine: the USB scale while its cable is attached, and the Cubiscan once its
    /// endpoint is configured
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class ScaleRepository : IScaleRepository
    {
        public IEnumerable<ScaleDevice> GetScales()
        {
            if (UsbScanner.AttachTo() != null)
            {
                yield return new ScaleDevice("USB scale", ScaleType.Usb, new ScaleEndpoint(true, null, 0));
            }

            if (ScaleQueries.CubiscanEndpoint.IsEnabled())
            {
                yield return new ScaleDevice("Cubiscan", ScaleType.Cubiscan, ScaleQueries.CubiscanEndpoint);
            }
        }
    }

    /// <summary>
    /// Keeps one reader per scale for the session
    /// </summary>
    public static class ScaleUtility
    {
        static readonly Dictionary<string, IScaleConnection> readers = new Dictionary<string, IScaleConnection>();

        /// <summary>
        /// Create the readers of all the scales up front, so each holds its connection from the start
        /// </summary>
        public static void InitializeScaleReaders(IScaleRepository repository)
        {
            lock (readers)
            {
                readers.Clear();

                foreach (ScaleDevice scale in repository.GetScales())
                {
                    readers[scale.Name] = scale.ScaleType == ScaleType.Cubiscan ? new CubiscanScanner() : (IScaleConnection) new UsbScaleConnection();
                }
            }
        }

        /// <summary>
        /// The reader of the scale, or null for a scale not known at start
        /// </summary>
        public static IScaleConnection GetReader(ScaleDevice scale)
        {
            lock (readers)
            {
                return readers.TryGetValue(scale.Name, out IScaleConnection reader) ? reader : null;
            }
        }

        /// <summary>
        /// The USB scale as a connection
        /// </summary>
        class UsbScaleConnection : IScaleConnection
        {
            readonly ScaleReader reader = new ScaleReader();

            public System.Threading.Tasks.Task<ScaleReadResult> ReadWeightAsync() =>
                System.Threading.Tasks.Task.Run(() => { lock (reader) { return reader.GetCurrentReading(); } });
        }
    }
}
