using System;
using System.Windows.Forms;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    partial class ShipmentInsuranceClaimEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.operatorField = new EnumSelectorLabel();
            this.operatorLabel = new Label();
            this.SuspendLayout();
            // 
            // operatorField
            // 
            this.operatorField.AutoSize = true;
            this.operatorField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.operatorField.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.operatorField.ForeColor = System.Drawing.Color.Green;
            this.operatorField.Location = new System.Drawing.Point(-3, 6);
            this.operatorField.Name = "";
            this.operatorField.Size = new System.Drawing.Size(24, 13);
            this.operatorField.TabIndex = 0;
            this.operatorField.Text = "";
            this.operatorField.AddValueChanged(new EventHandler(this.OnOperatorChanged));
            // 
            // operatorLabel
            // 
            this.operatorLabel.AutoSize = true;
            this.operatorLabel.Location = new System.Drawing.Point(18, 6);
            this.operatorLabel.Name = "";
            this.operatorLabel.Size = new System.Drawing.Size(54, 13);
            this.operatorLabel.TabIndex = 3;
            this.operatorLabel.Text = "";
            // 
            // ShipmentInsuranceClaimEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.operatorLabel);
            this.Controls.Add(this.operatorField);
            this.Name = "";
            this.Size = new System.Drawing.Size(128, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private EnumSelectorLabel operatorField;
        private Label operatorLabel;
    }
}
