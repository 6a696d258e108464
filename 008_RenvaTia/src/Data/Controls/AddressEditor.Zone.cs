using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.Data.Controls
{
    /// <summary>
    /// The USPS zone of the address, as the rates gave it, shown under the fields
    /// </summary>
    public partial class AddressEditor
    {
        private Label zoneLabel;
        private int uspsZone;
        private bool showUspsZone;

        /// <summary>
        /// The USPS zone of the address (0 when unknown)
        /// </summary>
        public void SetUspsZone(int zone) => uspsZone = zone;

        /// <summary>
        /// Whether the zone is to be shown
        /// </summary>
        public void SetShowUspsZone(bool show) => showUspsZone = show;

        /// <summary>
        /// Show the zone under the fields, growing the editor to hold it, or hide it
        /// </summary>
        public void UpdateZoneDisplay()
        {
            if (zoneLabel == null)
            {
                zoneLabel = new Label { AutoSize = true };
                Controls.Add(zoneLabel);
            }

            zoneLabel.Text = "USPS Zone: " + uspsZone;
            zoneLabel.Location = new Point(LabelWidth + 6, 3 + RowHeight * VisibleRows().Count());
            zoneLabel.Visible = showUspsZone;

            if (showUspsZone && zoneLabel.Bottom + 3 > Height)
            {
                Height = zoneLabel.Bottom + 3;
            }
        }
    }
}
