using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Edits the hazardous material quantity of the selected FedEx packages (the shipment-side counterpart of
    /// HazardousMaterialProfileControl); the quantity must be blank or a number of zero or more
    /// </summary>
    public class PackageEditor : UserControl
    {
        private readonly EnhancedTextBox quantityBox;

        /// <summary>
        /// Raised when the user changes the quantity
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Constructor
        /// </summary>
        public PackageEditor()
        {
            quantityBox = new EnhancedTextBox { Name = "quantityBox", Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(89, 21) };
            quantityBox.TextChanged += (sender, e) =>
            {
                if (quantityBox.Focused)
                {
                    Changed?.Invoke(this, EventArgs.Empty);
                }
            };
            Controls.Add(quantityBox);
        }

        /// <summary>
        /// Whether the entered quantity can be saved
        /// </summary>
        public bool IsValid =>
            quantityBox.IsMultiValued || string.IsNullOrWhiteSpace(quantityBox.Text) ||
            (double.TryParse(quantityBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double quantity) && quantity >= 0);

        /// <summary>
        /// Show the quantity of the package (several packages with different quantities show as multiple values)
        /// </summary>
        public void LoadPackage(FedExPackageEntity package) =>
            BindingHelper.ApplyMultiText(quantityBox, package.HazardousMaterialQuantityValue.ToString(CultureInfo.CurrentCulture));

        /// <summary>
        /// Save a valid entered quantity to the packages (blank saves zero)
        /// </summary>
        public void UpdatePackages(List<FedExPackageEntity> packages)
        {
            if (!IsValid || quantityBox.IsMultiValued)
            {
                return;
            }

            double quantity = string.IsNullOrWhiteSpace(quantityBox.Text) ? 0 : double.Parse(quantityBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture);

            foreach (FedExPackageEntity package in packages)
            {
                package.HazardousMaterialQuantityValue = quantity;
            }
        }
    }
}
