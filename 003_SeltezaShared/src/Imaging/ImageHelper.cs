using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Selteza.Shared.Imaging
{
    /// <summary>
    /// Images kept as data URIs ("data:image/png;base64,...") and images read from streams
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// The image as a data URI in the given format
        /// </summary>
        public static string ToDataUri(Image image, ImageFormat format)
        {
            ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().FirstOrDefault(x => x.FormatID == format.Guid);
            string mimeType = codec?.MimeType ?? "image/png";

            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, codec == null ? ImageFormat.Png : format);
                return "data:" + mimeType + ";base64," + Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// The image of a data URI (or of plain base64 text)
        /// </summary>
        public static Image Load(string dataUri)
        {
            int comma = dataUri.StartsWith("data:", StringComparison.OrdinalIgnoreCase) ? dataUri.IndexOf(',') : -1;
            byte[] bytes = Convert.FromBase64String(dataUri.Substring(comma + 1));

            using (MemoryStream stream = new MemoryStream(bytes))
            {
                return LoadOriginal(stream);
            }
        }

        /// <summary>
        /// The image of the stream as it is, copied so it no longer needs the stream
        /// </summary>
        public static Bitmap LoadOriginal(Stream stream)
        {
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
