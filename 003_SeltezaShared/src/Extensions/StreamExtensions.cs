/*
 * Reads a whole stream as text or as bytes, passing the stream through ValidatedArg first.
 */
using Selteza.Shared.Utility;
using System.IO;

namespace Selteza.Shared.Extensions
{
    public static class StreamExtensions
    {
        /// <summary>
        /// Read a stream to the end and return it
        /// </summary>
        public static string ReadAllText(this Stream stream)
        {
            stream.ValidatedArg(nameof(stream));

            // Rewinds to the start, so the stream must be seekable; disposing the reader also
            // disposes the stream.
            stream.Position = 0;
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        public static byte[] ReadAllBytes(this Stream stream)
        {
            stream.ValidatedArg(nameof(stream));

            using(MemoryStream memoryStream = new MemoryStream())
            {
                // Copies from the current position, unlike ReadAllText, which rewinds first.
                stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
