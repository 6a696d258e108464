using System.Windows.Forms;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Main shipping dialog
    /// </summary>
    public partial class ShipmentProcessingForm : Form
    {
        private static ShipmentErrorHost activeHost;

        /// <summary>
        /// Gets the error host of the open shipping dialog, or null if none is open
        /// </summary>
        public static ShipmentErrorHost GetActiveHost() => activeHost;

        /// <summary>
        /// Sets the error host of the open shipping dialog
        /// </summary>
        public static void SetActiveHost(ShipmentErrorHost host) => activeHost = host;
    }
}
