using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// The label image files templates show: their copies in the user folder, by image format and by rotation
    /// </summary>
    public static class ImageFileHelper
    {
        /// <summary>
        /// The name suffix of an image file copy in the given format (its extension)
        /// </summary>
        public static string GetImageFormatName(ImageFormat format) => "." + format.ToString().ToLowerInvariant();

        /// <summary>
        /// Load the image of the file at the given path
        /// </summary>
        public static Image LoadImageFile(string path) => Image.FromFile(path);

        /// <summary>
        /// The name of a copy of the image file (a name in the user folder, or a path) turned as given; made if not already there
        /// </summary>
        public static string RotateImageFile(RotateFlipType rotation, string fileName)
        {
            string source = Path.Combine(AppDataPaths.GetOrCreateUserFolder(), fileName);
            string rotatedName = Path.GetFileNameWithoutExtension(fileName) + "-" + rotation + Path.GetExtension(fileName);
            string target = Path.Combine(Path.GetDirectoryName(source), rotatedName);

            if (!File.Exists(target))
            {
                using (Image image = Image.FromFile(source))
                {
                    ImageFormat format = image.RawFormat;
                    image.RotateFlip(rotation);
                    image.Save(target, format);
                }
            }

            return Path.Combine(Path.GetDirectoryName(fileName), rotatedName);
        }
    }
}
