using System.IO;
using System.Linq;

namespace RenvaTia.Templates.Saving
{
    /// <summary>
    /// Makes the file names and folders that template tokens produce usable on disk
    /// </summary>
    public static class PathUtility
    {
        // What Windows refuses in a file name, wherever the program runs
        static readonly char[] invalid = Path.GetInvalidFileNameChars().Union("<>:\"/\\|?*").Union(Enumerable.Range(0, 32).Select(i => (char) i)).ToArray();

        /// <summary>
        /// The name without the characters a file name can't hold
        /// </summary>
        public static string CleanFileName(string fileName)
        {
            return new string(fileName.Where(c => !invalid.Contains(c)).ToArray());
        }

        /// <summary>
        /// The folder path without the characters its folder names can't hold; the drive or share it starts with is kept
        /// </summary>
        public static string CleanFolderPath(string folder)
        {
            string root = Path.IsPathRooted(folder) ? Path.GetPathRoot(folder) : string.Empty;
            string[] parts = folder.Substring(root.Length).Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

            return root + string.Join(Path.DirectorySeparatorChar.ToString(), parts.Select(CleanFileName));
        }
    }
}
