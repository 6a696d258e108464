using Selteza.Shared.Utility;

namespace Selteza.Shared.IO
{
    /// <summary>
    /// Abstraction for reading files
    /// </summary>
    public interface IFileReader
    {
        /// <summary>
        /// Read the text of a file
        /// </summary>
        Result2<string> ReadText(string path);

        /// <summary>
        /// Read the text of a file with the given encoding
        /// </summary>
        Result2<string> ReadTextWithEncoding(string path, string encoding);
    }
}
