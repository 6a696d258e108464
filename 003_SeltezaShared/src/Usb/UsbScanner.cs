using System;
using System.IO;
using System.Linq;

namespace Selteza.Shared.Usb
{
    /// <summary>
    /// An error talking to a HID device
    /// </summary>
    public class HidException : Exception
    {
        public HidException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// A HID device opened for reading its input reports
    /// </summary>
    public class Hardware
    {
        readonly string path;
        readonly int reportLength;

        public Hardware(string path, int reportLength)
        {
            this.path = path;
            this.reportLength = reportLength;
        }

        /// <summary>
        /// Read one input report
        /// </summary>
        public byte[] ReadData()
        {
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[reportLength];
                    int read = stream.Read(buffer, 0, buffer.Length);
                    return buffer.Take(read).ToArray();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                throw new HidException("Could not read " + path + ": " + ex.Message, ex);
            }
        }
    }

    /// <summary>
    /// Finds the USB scale cable among the HID devices (the hidraw devices of Linux)
    /// </summary>
    public static class UsbScanner
    {
        /// <summary>Vendor id of the NCR scale cable</summary>
        public const int ScaleVendorId = 141;

        /// <summary>Where the HID devices are listed; a setting so the list can be elsewhere</summary>
        public static string DeviceClassFolder { get; set; } = "/sys/class/hidraw";

        /// <summary>
        /// The attached scale cable, or null when there is none
        /// </summary>
        public static Hardware AttachTo()
        {
            if (!Directory.Exists(DeviceClassFolder))
            {
                return null;
            }

            foreach (string device in Directory.GetDirectories(DeviceClassFolder))
            {
                string uevent = Path.Combine(device, "device", "uevent");
                string hidId = File.Exists(uevent) ? File.ReadAllLines(uevent).FirstOrDefault(x => x.StartsWith("HID_ID=")) : null;
                string[] parts = hidId?.Substring(7).Split(':');

                if (parts?.Length == 3 && Convert.ToInt32(parts[1], 16) == ScaleVendorId)
                {
                    return new Hardware(Path.Combine("/dev", Path.GetFileName(device)), 6);
                }
            }

            return null;
        }
    }
}
