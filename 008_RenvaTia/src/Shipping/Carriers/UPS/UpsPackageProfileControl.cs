/*
 * Edits one UPS profile package inside a group box. LoadProfilePackage keeps the entity, numbers
 * the caption by the control's position in its parent and fills the packaging list and dimensions
 * editor. It then ties each package field to its override checkbox, its editor and an optional
 * label through the inherited BindControl. Refresh goes through LoadDimensionsControl to the
 * inherited Save. LoadProfilePackage needs the control to already have a parent, because the
 * caption reads Parent.Controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Editing;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.UI.Controls;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Control for displaying the UPS specific package profile editor
    /// </summary>
    public class UpsPackageProfileControl : ProfileControlBase
    {
        /// <summary>
        /// Set only by LoadProfilePackage and returned as-is by GetProfilePackage, so it is null
        /// until the first load.
        /// </summary>
        UpsProfilePackageEntity package;

        /// <summary>
        /// Container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxPackage;
        private KryptonBorderEdge kryptonBorderEdge;
        private CheckBox checkBoxDims;
        private CheckBox checkBoxWeight;
        private WeightInput weightControl;
        private Label labelWeight;
        private Label labelDims;
        private DimensionsProfileEditor dimensionsControl;
        private ComboBox comboBoxPackageType;
        private CheckBox checkBoxType;
        private Label labelPackageType;
        private CheckBox checkBoxAdditionalHandling;
        private CheckBox checkBoxAdditionalHandlingState;
        private Label labelAdditionalHandling;
        private CheckBox checkBoxVerbalConfirmation;
        private CheckBox checkBoxDryIce;
        private UpsDryIceControl dryIceControl;
        private UpsVerbalConfirmationControl verbalConfirmationControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsPackageProfileControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the given package entity, and sets up the controls according to its bound data
        /// </summary>
        public void LoadProfilePackage(UpsProfilePackageEntity package)
        {
            // Kept first so GetProfilePackage returns it. The caption's placeholder then gets the
            // one-based position: the third child of Parent (index 2) shows 3. A null Parent
            // throws here.
            this.package = package;

            // Load the caption with the appropriate index
            groupBoxPackage.Text = string.Format(groupBoxPackage.Text, Parent.Controls.IndexOf(this) + 1);

            // The list is filled with the UpsPackagingType values before binding, so the package's
            // packaging value has an item to match.
            EnumDescriptions.BindComboBox<UpsPackagingType>(comboBoxPackageType);
            dimensionsControl.Initialize();

            // Hook each value up to its override checkbox on the package
            BindControl(package, UpsProfilePackageFields.PackagingType, checkBoxType, comboBoxPackageType, labelPackageType);
            // Per the designer settings, the weight editor accepts 0 to 300.
            BindControl(package, UpsProfilePackageFields.Weight, checkBoxWeight, weightControl, labelWeight);
            BindControl(package, UpsProfilePackageFields.DimsProfileID, checkBoxDims, dimensionsControl, labelDims);
            // Here the editor is a second checkbox that holds the flag's value, while
            // checkBoxAdditionalHandling decides whether the profile overrides it.
            BindControl(package, UpsProfilePackageFields.AdditionalHandlingEnabled, checkBoxAdditionalHandling, checkBoxAdditionalHandlingState, labelAdditionalHandling);
            // Dry ice and verbal confirmation pass no label, so only the checkbox and the editor
            // are tied to the field.
            BindControl(package, UpsProfilePackageFields.DryIceEnabled, checkBoxDryIce, dryIceControl);
            BindControl(package, UpsProfilePackageFields.VerbalConfirmationEnabled, checkBoxVerbalConfirmation, verbalConfirmationControl);
        }

        /// <summary>
        /// The UPS package that is loaded in the control
        /// </summary>
        public UpsProfilePackageEntity GetProfilePackage() => package;

        /// <summary>
        /// Refresh any data in the control
        /// </summary>
        public new void Refresh()
        {
            // Declared with new, so a call made through a Control reference runs the base Refresh
            // instead of this one.
            LoadDimensionsControl();
        }

        /// <summary>
        /// Write the package's bound values (packaging, weight, dimensions, options) back to it
        /// </summary>
        private void LoadDimensionsControl()
        {
            // Whatever its name says, its only step is the inherited Save.
            Save();
        }

        /// <summary>
        /// Dispose unmanaged resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose. The finalizer path (disposing
            // false) goes straight to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxPackage = new GroupBox();
            this.verbalConfirmationControl = new UpsVerbalConfirmationControl();
            this.checkBoxVerbalConfirmation = new CheckBox();
            this.checkBoxDryIce = new CheckBox();
            this.dryIceControl = new UpsDryIceControl();
            this.checkBoxAdditionalHandlingState = new CheckBox();
            this.labelAdditionalHandling = new Label();
            this.checkBoxAdditionalHandling = new CheckBox();
            this.labelPackageType = new Label();
            this.comboBoxPackageType = new ComboBox();
            this.checkBoxType = new CheckBox();
            this.kryptonBorderEdge = new KryptonBorderEdge();
            this.checkBoxDims = new CheckBox();
            this.checkBoxWeight = new CheckBox();
            this.weightControl = new WeightInput();
            this.labelWeight = new Label();
            this.labelDims = new Label();
            this.dimensionsControl = new DimensionsProfileEditor();
            this.groupBoxPackage.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBoxPackage
            //
            this.groupBoxPackage.Controls.Add(this.verbalConfirmationControl);
            this.groupBoxPackage.Controls.Add(this.checkBoxVerbalConfirmation);
            this.groupBoxPackage.Controls.Add(this.checkBoxDryIce);
            this.groupBoxPackage.Controls.Add(this.dryIceControl);
            this.groupBoxPackage.Controls.Add(this.checkBoxAdditionalHandlingState);
            this.groupBoxPackage.Controls.Add(this.labelAdditionalHandling);
            this.groupBoxPackage.Controls.Add(this.checkBoxAdditionalHandling);
            this.groupBoxPackage.Controls.Add(this.labelPackageType);
            this.groupBoxPackage.Controls.Add(this.comboBoxPackageType);
            this.groupBoxPackage.Controls.Add(this.checkBoxType);
            this.groupBoxPackage.Controls.Add(this.kryptonBorderEdge);
            this.groupBoxPackage.Controls.Add(this.checkBoxDims);
            this.groupBoxPackage.Controls.Add(this.checkBoxWeight);
            this.groupBoxPackage.Controls.Add(this.weightControl);
            this.groupBoxPackage.Controls.Add(this.labelWeight);
            this.groupBoxPackage.Controls.Add(this.labelDims);
            this.groupBoxPackage.Controls.Add(this.dimensionsControl);
            this.groupBoxPackage.Dock = DockStyle.Fill;
            this.groupBoxPackage.Location = new Point(0, 0);
            this.groupBoxPackage.Name = "";
            this.groupBoxPackage.Size = new Size(423, 351);
            this.groupBoxPackage.TabIndex = 1;
            this.groupBoxPackage.TabStop = false;
            this.groupBoxPackage.Text = "";
            //
            // verbalConfirmationControl
            //
            this.verbalConfirmationControl.SetVerbalName("");
            this.verbalConfirmationControl.Location = new Point(33, 259);
            this.verbalConfirmationControl.Name = "";
            this.verbalConfirmationControl.SetVerbalPhoneExtension("");
            this.verbalConfirmationControl.SetVerbalPhone("");
            this.verbalConfirmationControl.Size = new Size(374, 86);
            this.verbalConfirmationControl.SetSuspended(false);
            this.verbalConfirmationControl.TabIndex = 11;
            //
            // checkBoxVerbalConfirmation
            //
            this.checkBoxVerbalConfirmation.AutoSize = true;
            this.checkBoxVerbalConfirmation.Checked = true;
            this.checkBoxVerbalConfirmation.CheckState = CheckState.Checked;
            this.checkBoxVerbalConfirmation.Location = new Point(8, 259);
            this.checkBoxVerbalConfirmation.Name = "";
            this.checkBoxVerbalConfirmation.Size = new Size(15, 14);
            this.checkBoxVerbalConfirmation.TabIndex = 10;
            this.checkBoxVerbalConfirmation.Tag = "";
            this.checkBoxVerbalConfirmation.UseVisualStyleBackColor = true;
            //
            // checkBoxDryIce
            //
            this.checkBoxDryIce.AutoSize = true;
            this.checkBoxDryIce.Checked = true;
            this.checkBoxDryIce.CheckState = CheckState.Checked;
            this.checkBoxDryIce.Location = new Point(8, 175);
            this.checkBoxDryIce.Name = "";
            this.checkBoxDryIce.Size = new Size(15, 14);
            this.checkBoxDryIce.TabIndex = 8;
            this.checkBoxDryIce.Tag = "";
            this.checkBoxDryIce.UseVisualStyleBackColor = true;
            //
            // dryIceControl
            //
            this.dryIceControl.Location = new Point(90, 173);
            this.dryIceControl.Name = "";
            this.dryIceControl.Size = new Size(348, 80);
            this.dryIceControl.SetSuspended(false);
            this.dryIceControl.TabIndex = 9;
            //
            // checkBoxAdditionalHandlingState
            //
            this.checkBoxAdditionalHandlingState.AutoSize = true;
            this.checkBoxAdditionalHandlingState.Location = new Point(143, 154);
            this.checkBoxAdditionalHandlingState.Name = "";
            this.checkBoxAdditionalHandlingState.Size = new Size(117, 17);
            this.checkBoxAdditionalHandlingState.TabIndex = 7;
            this.checkBoxAdditionalHandlingState.Text = "";
            this.checkBoxAdditionalHandlingState.UseVisualStyleBackColor = true;
            //
            // labelAdditionalHandling
            //
            this.labelAdditionalHandling.AutoSize = true;
            this.labelAdditionalHandling.Location = new Point(35, 155);
            this.labelAdditionalHandling.Name = "";
            this.labelAdditionalHandling.Size = new Size(102, 13);
            this.labelAdditionalHandling.TabIndex = 89;
            this.labelAdditionalHandling.Text = "";
            this.labelAdditionalHandling.TextAlign = ContentAlignment.TopRight;
            //
            // checkBoxAdditionalHandling
            //
            this.checkBoxAdditionalHandling.AutoSize = true;
            this.checkBoxAdditionalHandling.Checked = true;
            this.checkBoxAdditionalHandling.CheckState = CheckState.Checked;
            this.checkBoxAdditionalHandling.Location = new Point(8, 155);
            this.checkBoxAdditionalHandling.Name = "";
            this.checkBoxAdditionalHandling.Size = new Size(15, 14);
            this.checkBoxAdditionalHandling.TabIndex = 6;
            this.checkBoxAdditionalHandling.Tag = "";
            this.checkBoxAdditionalHandling.UseVisualStyleBackColor = true;
            //
            // labelPackageType
            //
            this.labelPackageType.AutoSize = true;
            this.labelPackageType.BackColor = Color.Transparent;
            this.labelPackageType.Location = new Point(78, 24);
            this.labelPackageType.Name = "";
            this.labelPackageType.Size = new Size(59, 13);
            this.labelPackageType.TabIndex = 86;
            this.labelPackageType.Text = "";
            //
            // comboBoxPackageType
            //
            this.comboBoxPackageType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPackageType.FormattingEnabled = true;
            this.comboBoxPackageType.Location = new Point(143, 21);
            this.comboBoxPackageType.Name = "";
            this.comboBoxPackageType.Size = new Size(145, 21);
            this.comboBoxPackageType.TabIndex = 1;
            //
            // checkBoxType
            //
            this.checkBoxType.AutoSize = true;
            this.checkBoxType.Checked = true;
            this.checkBoxType.CheckState = CheckState.Checked;
            this.checkBoxType.Location = new Point(8, 24);
            this.checkBoxType.Name = "";
            this.checkBoxType.Size = new Size(15, 14);
            this.checkBoxType.TabIndex = 0;
            this.checkBoxType.Tag = "";
            this.checkBoxType.UseVisualStyleBackColor = true;
            //
            // kryptonBorderEdge
            //
            this.kryptonBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.kryptonBorderEdge.AutoSize = false;
            this.kryptonBorderEdge.BorderStyle = (PaletteBorderStyle)42;
            this.kryptonBorderEdge.Location = new Point(28, 22);
            this.kryptonBorderEdge.Name = "";
            this.kryptonBorderEdge.Size = new Size(1, 314);
            this.kryptonBorderEdge.Text = "";
            //
            // checkBoxDims
            //
            this.checkBoxDims.AutoSize = true;
            this.checkBoxDims.Checked = true;
            this.checkBoxDims.CheckState = CheckState.Checked;
            this.checkBoxDims.Location = new Point(8, 79);
            this.checkBoxDims.Name = "";
            this.checkBoxDims.Size = new Size(15, 14);
            this.checkBoxDims.TabIndex = 4;
            this.checkBoxDims.Tag = "";
            this.checkBoxDims.UseVisualStyleBackColor = true;
            //
            // checkBoxWeight
            //
            this.checkBoxWeight.AutoSize = true;
            this.checkBoxWeight.Checked = true;
            this.checkBoxWeight.CheckState = CheckState.Checked;
            this.checkBoxWeight.Location = new Point(8, 52);
            this.checkBoxWeight.Name = "";
            this.checkBoxWeight.Size = new Size(15, 14);
            this.checkBoxWeight.TabIndex = 2;
            this.checkBoxWeight.Tag = "";
            this.checkBoxWeight.UseVisualStyleBackColor = true;
            //
            // weightControl
            //
            this.weightControl.BackColor = Color.Transparent;
            this.weightControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.weightControl.Location = new Point(144, 49);
            this.weightControl.Name = "";
            this.weightControl.RangeMax = 300D;
            this.weightControl.RangeMin = 0D;
            this.weightControl.Size = new Size(269, 21);
            this.weightControl.TabIndex = 3;
            this.weightControl.Weight = 0D;
            //
            // labelWeight
            //
            this.labelWeight.AutoSize = true;
            this.labelWeight.BackColor = Color.Transparent;
            this.labelWeight.Location = new Point(92, 52);
            this.labelWeight.Name = "";
            this.labelWeight.Size = new Size(45, 13);
            this.labelWeight.TabIndex = 75;
            this.labelWeight.Text = "";
            //
            // labelDims
            //
            this.labelDims.AutoSize = true;
            this.labelDims.BackColor = Color.Transparent;
            this.labelDims.Location = new Point(73, 80);
            this.labelDims.Name = "";
            this.labelDims.Size = new Size(64, 13);
            this.labelDims.TabIndex = 77;
            this.labelDims.Text = "";
            //
            // dimensionsControl
            //
            this.dimensionsControl.BackColor = Color.Transparent;
            this.dimensionsControl.IsBlank = false;
            this.dimensionsControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dimensionsControl.Location = new Point(140, 74);
            this.dimensionsControl.Name = "";
            this.dimensionsControl.Size = new Size(210, 74);
            this.dimensionsControl.TabIndex = 5;
            //
            // UpsPackageProfileControl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.groupBoxPackage);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "";
            this.Size = new Size(423, 351);
            this.groupBoxPackage.ResumeLayout(false);
            this.groupBoxPackage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
