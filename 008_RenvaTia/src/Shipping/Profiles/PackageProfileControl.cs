using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Editor of one package of a shipping profile: its weight and dimensions, each set by the profile only when its
    /// check box is on
    /// </summary>
    public class PackageProfileControl : ProfileControlBase
    {
        private readonly GroupBox groupBox = new GroupBox { Text = "Package {0}", Dock = DockStyle.Fill };
        private readonly CheckBox weightCheck = new CheckBox { Location = new Point(10, 22), Size = new Size(15, 14) };
        private readonly Label weightLabel = new Label { Text = "Weight:", Location = new Point(30, 22), AutoSize = true };
        private readonly WeightInput weight = new WeightInput { Location = new Point(110, 19) };
        private readonly CheckBox dimsCheck = new CheckBox { Location = new Point(10, 50), Size = new Size(15, 14) };
        private readonly Label dimsLabel = new Label { Text = "Dimensions:", Location = new Point(30, 50), AutoSize = true };
        private readonly DimensionsProfileEditor dims = new DimensionsProfileEditor { Location = new Point(110, 47) };

        /// <summary>
        /// Constructor
        /// </summary>
        public PackageProfileControl()
        {
            Height = 80;
            groupBox.Controls.AddRange(new Control[] { weightCheck, weightLabel, weight, dimsCheck, dimsLabel, dims });
            Controls.Add(groupBox);
        }

        /// <summary>
        /// Load the package into the controls (the caption numbers it by its place among the packages)
        /// </summary>
        public void LoadProfile(PackageProfileEntity package)
        {
            groupBox.Text = string.Format(groupBox.Text, Parent.Controls.IndexOf(this) + 1);
            dims.Initialize();

            BindControl(package, PackageProfileFields.Weight, weightCheck, weight, weightLabel);
            BindControl(package, PackageProfileFields.DimsProfileID, dimsCheck, dims, dimsLabel);
        }

        /// <summary>
        /// Write the package's bound values back to it
        /// </summary>
        public new void Refresh()
        {
            Save();
        }
    }
}
