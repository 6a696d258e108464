using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Grid.Columns.DisplayTypes.Editors;

namespace RenvaTia.Shipping.CoreExtensions.Grid
{
    /// <summary>
    /// Allows an end-user to configure whether or not shipment status images are displayed along with the
    /// text.  The content in the grid column is then updated to reflect these choices.
    /// </summary>
    public class ShipmentStatusEditor : GridColumnDisplayEditor
    {
        private ShipmentStatusDisplayType statusDisplayType;

        CheckBox showImageCheckBox;
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentStatusEditor(ShipmentStatusDisplayType displayType)
            : base(displayType)
        {
            InitializeComponent();

            statusDisplayType = displayType;
            showImageCheckBox.Checked = displayType.ShowIcon;
            showImageCheckBox.CheckedChanged += new EventHandler(OnShowImageChanged);
        }

        /// <summary>
        /// When the show image checkbox changes, save it in our display type
        /// </summary>
        private void OnShowImageChanged(object sender, EventArgs e)
        {
            statusDisplayType.ShowIcon = showImageCheckBox.Checked;
            OnValueChanged();
        }

        /// <summary>
        /// Clean up resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.showImageCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // showImageCheckBox
            //
            this.showImageCheckBox.AutoSize = true;
            this.showImageCheckBox.Location = new System.Drawing.Point(6, 34);
            this.showImageCheckBox.Name = "showImageCheckBox";
            this.showImageCheckBox.Size = new System.Drawing.Size(107, 17);
            this.showImageCheckBox.TabIndex = 13;
            this.showImageCheckBox.Text = "Show shipment status icon";
            this.showImageCheckBox.UseVisualStyleBackColor = true;
            //
            // ShipmentStatusEditor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.showImageCheckBox);
            this.Name = "ShipmentStatusDisplayEditor";
            this.Controls.SetChildIndex(this.showImageCheckBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
