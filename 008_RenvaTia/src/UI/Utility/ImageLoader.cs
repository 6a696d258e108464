using System.Drawing;
using RenvaTia.Properties;

namespace RenvaTia.UI.Utility
{
    /// <summary>
    /// Loads the program's images by their resource name
    /// </summary>
    public static class ImageLoader
    {
        /// <summary>
        /// The image stored under the given name in the program's resources, or null if there is none
        /// </summary>
        public static Image Load(string name)
        {
            return Resources.ResourceManager.GetObject(name, Resources.Culture) as Image;
        }
    }
}
