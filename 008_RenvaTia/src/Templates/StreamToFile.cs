using System.IO;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Writes what a stream holds to a file
    /// </summary>
    public static class StreamToFile
    {
        /// <summary>
        /// Writes the rest of the stream to the file at the path, replacing any file there
        /// </summary>
        public static void Save(Stream stream, string path)
        {
            using (FileStream file = File.Create(path))
            {
                stream.CopyTo(file);
            }
        }
    }
}
