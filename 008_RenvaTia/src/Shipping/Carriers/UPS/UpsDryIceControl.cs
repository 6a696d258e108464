using System.Drawing;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Profiles;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// UserControl for editing a UPS profile package's dry ice: whether it holds dry ice, its weight and whether it is for
    /// medical use
    /// </summary>
    public class UpsDryIceControl : UserControl, IProfileEntityTracker
    {
        private readonly CheckBox dryIceEnabled = new CheckBox { Text = "Dry ice", Location = new Point(0, 0), AutoSize = true };
        private readonly Label weightLabel = new Label { Text = "Weight:", Location = new Point(0, 28), AutoSize = true };
        private readonly WeightInput weight = new WeightInput { Location = new Point(60, 25) };
        private readonly CheckBox medicalUse = new CheckBox { Text = "For medical use", Location = new Point(0, 54), AutoSize = true };

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsDryIceControl()
        {
            Controls.AddRange(new Control[] { dryIceEnabled, weightLabel, weight, medicalUse });
            dryIceEnabled.CheckedChanged += (s, e) => weight.Enabled = weightLabel.Enabled = medicalUse.Enabled = dryIceEnabled.Checked;
            SetSuspended(false);
        }

        /// <summary>
        /// Whether the package holds dry ice
        /// </summary>
        public bool IsSuspended() => dryIceEnabled.Checked;

        /// <summary>
        /// Set whether the package holds dry ice
        /// </summary>
        public void SetSuspended(bool value)
        {
            dryIceEnabled.Checked = value;
            weight.Enabled = weightLabel.Enabled = medicalUse.Enabled = value;
        }

        /// <summary>
        /// Set the dry ice data into the given profile package
        /// </summary>
        public void AddEntity(EntityBase2 entity)
        {
            if (entity is UpsProfilePackageEntity package)
            {
                package.DryIceEnabled = dryIceEnabled.Checked;
                package.DryIceWeight = weight.Weight;
                package.DryIceIsForMedicalUse = medicalUse.Checked;
            }
        }

        /// <summary>
        /// Load the dry ice data of the given profile package
        /// </summary>
        public void RemoveEntity(EntityBase2 entity)
        {
            if (entity is UpsProfilePackageEntity package)
            {
                SetSuspended(package.DryIceEnabled.GetValueOrDefault());
                weight.Weight = package.DryIceWeight.GetValueOrDefault();
                medicalUse.Checked = package.DryIceIsForMedicalUse.GetValueOrDefault();
            }
        }
    }
}
