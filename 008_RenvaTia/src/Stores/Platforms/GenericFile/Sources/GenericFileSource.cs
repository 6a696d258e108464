using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using log4net;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources
{
    /// <summary>
    /// Base class for entities that provide a stream of bytes
    /// </summary>
    public abstract class GenericFileSource
    {
        // Logger
        ILog log = LogManager.GetLogger(typeof(GenericFileSource));

        /// <summary>
        /// A description of the source that can be used for logging
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Gets the stream.
        /// </summary>
        public abstract Stream OpenStream();

        /// <summary>
        /// Gets the string contents of the stream.
        /// </summary>
        public string ReadText() => ReadTextWithEncoding(Encoding.UTF8, true);

        /// <summary>
        /// Gets the string contents of the stream.
        /// </summary>
        public string ReadTextWithEncoding(Encoding encoding, bool detectEncoding)
        {
            using (Stream stream = OpenStream())
            using (StreamReader s = new StreamReader(stream, encoding, detectEncoding))
            {
                return s.ReadToEnd();
            }
        }

        /// <summary>
        /// Gets the string contents of the stream
        /// </summary>
        public Task<string> ReadTextAsync() => ReadTextAsyncWithEncoding(Encoding.UTF8, true);

        /// <summary>
        /// Gets the string contents of the stream.
        /// </summary>
        public async Task<string> ReadTextAsyncWithEncoding(Encoding encoding, bool detectEncoding)
        {
            using (Stream stream = OpenStream())
            using (StreamReader s = new StreamReader(stream, encoding, detectEncoding))
            {
                return await s.ReadToEndAsync();
            }
        }

        /// <summary>
        /// Gets a byte[] read from the source
        /// </summary>
        public byte[] ReadBytes()
        {
            using (Stream stream = OpenStream())
            {
                byte[] bytes = new byte[stream.Length];
                int count = stream.Read(bytes, 0, (int) stream.Length);
                if (count != stream.Length)
                {
                    log.Warn(string.Format("Only read {0} bytes when the length is {1}", count, stream.Length));
                }

                return bytes;
            }
        }
    }
}
