using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// A store type's settings panel that the store editor places on its settings page
    /// </summary>
    public interface IStorePanel
    {
        /// <summary>
        /// Show the settings of the store
        /// </summary>
        void Bind(StoreEntity store);

        /// <summary>
        /// Show the store's settings again
        /// </summary>
        void Reload();

        /// <summary>
        /// Where the panel stands
        /// </summary>
        Point Location { get; set; }

        /// <summary>
        /// Width of the panel
        /// </summary>
        int Width { get; set; }

        /// <summary>
        /// The edges the panel is anchored to
        /// </summary>
        AnchorStyles Anchor { get; set; }
    }
}
