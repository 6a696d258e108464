/*
 * Edits the hazardous material quantity and unit of a FedEx package profile, using a quantity text
 * box and a unit combo box that the constructor fills with FedExHazmatUnit values. AddEntity
 * copies the UI into a FedExProfilePackageEntity, and RemoveEntity copies the entity into the UI;
 * both reject null and any other entity type. The control's Enabled state is the suspended flag
 * that IsSuspended and SetSuspended read and write, and RemoveEntity recomputes it from the data
 * it loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Profiles;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// UserControl for hazardous material data fields.
    /// </summary>
    public class HazardousMaterialProfileControl : UserControl, IProfileEntityTracker
    {
        /// <summary>
        /// Stays null because the designer code never creates it, so Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private ShipmentTypeComboBox comboBoxHazardousMaterialUnits;
        private PatternTextBox textBoxHazardousMaterialQuantity;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HazardousMaterialProfileControl()
        {
            // Must run first, because the binding below needs the combo box that
            // InitializeComponent creates.
            InitializeComponent();

            // Load the units
            EnumDescriptions.BindComboBox<FedExHazmatUnit>(this.comboBoxHazardousMaterialUnits);
        }

        /// <summary>
        /// Determine if the Enabled property is true
        /// </summary>
        public bool IsSuspended()
        {
            return Enabled;
        }

        /// <summary>
        /// Set the Enabled property
        /// </summary>
        public void SetSuspended(bool value)
        {
            Enabled = value;
        }

        /// <summary>
        /// Unloads the profile information. Sets the profile
        /// properties equal to the UI values.
        /// </summary>
        /// <param name="profile"></param>
        public void AddEntity(EntityBase2 profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            // The as cast returns null for any other entity type, so the check below reports a
            // wrong type as an InvalidCastException instead of failing later on a null reference.
            FedExProfilePackageEntity fedExProfilePackage = profile as FedExProfilePackageEntity;
            if (fedExProfilePackage == null)
            {
                throw new InvalidCastException("The profile argument must be of FedExProfilePackageEntity type.");
            }

            // The unit is stored as the integer value of the selected FedExHazmatUnit.
            fedExProfilePackage.HazardousMaterialQuanityUnits = (int) comboBoxHazardousMaterialUnits.SelectedValue;

            // Blank or whitespace-only text such as "  " stores null instead of zero, so an empty
            // box clears the quantity.
            if (string.IsNullOrWhiteSpace(this.textBoxHazardousMaterialQuantity.Text))
            {
                fedExProfilePackage.HazardousMaterialQuantityValue = null;
            }
            else
            {
                // float.Parse uses the current culture and throws FormatException on text that is
                // not a number; the result is widened to double, so "2.5" is stored as 2.5.
                fedExProfilePackage.HazardousMaterialQuantityValue = (double) float.Parse(textBoxHazardousMaterialQuantity.Text);
            }
        }

        /// <summary>
        /// Loads the profile information. Sets the UI values
        /// equal to what's in the profile.
        /// </summary>
        /// <param name="profile"></param>
        public void RemoveEntity(EntityBase2 profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            FedExProfilePackageEntity fedExProfilePackage = profile as FedExProfilePackageEntity;
            if (fedExProfilePackage == null)
            {
                throw new InvalidCastException("The profile argument must be of FedExProfilePackageEntity type.");
            }

            // A null quantity or unit leaves the current text or selection as it is instead of
            // clearing it.
            if (fedExProfilePackage.HazardousMaterialQuantityValue != null)
            {
                textBoxHazardousMaterialQuantity.Text = fedExProfilePackage.HazardousMaterialQuantityValue.Value.ToString();
            }

            if (fedExProfilePackage.HazardousMaterialQuanityUnits != null)
            {
                comboBoxHazardousMaterialUnits.SelectedValue = (FedExHazmatUnit)fedExProfilePackage.HazardousMaterialQuanityUnits;
            }
            // The control is enabled only when both values are present; for example, a quantity of
            // 3 with no unit leaves it disabled.
            Enabled = (fedExProfilePackage.HazardousMaterialQuantityValue != null && fedExProfilePackage.HazardousMaterialQuanityUnits != null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxHazardousMaterialUnits = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.textBoxHazardousMaterialQuantity = new RenvaTia.UI.Controls.PatternTextBox();
            this.SuspendLayout();
            // 
            // comboBoxHazardousMaterialUnits
            // 
            this.comboBoxHazardousMaterialUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHazardousMaterialUnits.FormattingEnabled = true;
            this.comboBoxHazardousMaterialUnits.Location = new System.Drawing.Point(95, 0);
            this.comboBoxHazardousMaterialUnits.Name = "comboBoxHazardousMaterialUnits";
            this.comboBoxHazardousMaterialUnits.SetPromptText("(Multiple Values)");
            this.comboBoxHazardousMaterialUnits.Size = new System.Drawing.Size(76, 21);
            this.comboBoxHazardousMaterialUnits.TabIndex = 1;
            // 
            // textBoxHazardousMaterialQuantity
            // 
            this.textBoxHazardousMaterialQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxHazardousMaterialQuantity.Location = new System.Drawing.Point(0, 0);
            this.textBoxHazardousMaterialQuantity.Name = "textBoxHazardousMaterialQuantity";
            this.textBoxHazardousMaterialQuantity.Size = new System.Drawing.Size(89, 21);
            this.textBoxHazardousMaterialQuantity.TabIndex = 0;
            // 
            // HazardousMaterialProfileControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.comboBoxHazardousMaterialUnits);
            this.Controls.Add(this.textBoxHazardousMaterialQuantity);
            this.Name = "HazardousMaterialProfileControl";
            this.Size = new System.Drawing.Size(193, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
