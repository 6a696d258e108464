using System.IO;
using System.IO.Compression;

namespace Selteza.Shared.IO.Zip
{
    /// <summary>
    /// Unzips stored data (the resource store keeps compressed resources GZip-zipped)
    /// </summary>
    public static class GZipUtility
    {
        /// <summary>
        /// The unzipped bytes of the zipped data
        /// </summary>
        public static byte[] Unzip(byte[] data)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream result = new MemoryStream())
            {
                zip.CopyTo(result);
                return result.ToArray();
            }
        }
    }
}
