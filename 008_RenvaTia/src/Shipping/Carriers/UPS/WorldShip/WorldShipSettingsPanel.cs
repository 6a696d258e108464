using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Profiles;
using System.Linq;

namespace RenvaTia.Shipping.Carriers.UPS.WorldShip
{
    /// <summary>
    /// Profile settings panel for WorldShip UPS
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierProfileBase), ShipmentTypeCode.UpsWorldShip)]
    public class WorldShipSettingsPanel : UpsProfileEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WorldShipSettingsPanel()
        {
            upsFluentGlobalPostal.Visible = false;
            // Only the hidden control's row is reclaimed; the gap is measured to the nearest
            // control below it, and Min throws if nothing in UpsRatingPanel sits lower.
            SyncToCarrier(upsFluentGlobalPostal);
        }

        /// <summary>
        /// The editor's postal option, Mail Innovations (UpsProfileEditor's mail innovations group)
        /// </summary>
        private System.Windows.Forms.Control upsFluentGlobalPostal => mailInnovationsGroupBox;

        /// <summary>
        /// The panel the editor's groups stand in (UpsProfileEditor's main tab)
        /// </summary>
        private System.Windows.Forms.Control UpsRatingPanel => GetMainTab();

        /// <summary>
        /// Move the rating elements that sit below the given control up into its place
        /// </summary>
        private void SyncToCarrier(System.Windows.Forms.Control control)
        {
            // Need to figure out how much to move the elements up from their default position
            var shiftAmount = UpsRatingPanel.Controls.OfType<System.Windows.Forms.Control>().Where(x => x.Location.Y > control.Location.Y).ToList().Min(x => x.Location.Y) - control.Location.Y;

            // Move the controls below it up
            foreach (var child in UpsRatingPanel.Controls.OfType<System.Windows.Forms.Control>().Where(x => x.Location.Y > control.Location.Y))
            {
                // Every lower control moves by the same amount, keeping their spacing. Example:
                // hidden control at Y 40, next below at Y 65, so shift 25; a control at 90 moves
                // to 65.
                child.Location = new System.Drawing.Point(child.Location.X, child.Location.Y - shiftAmount);
            }
        }
    }
}
