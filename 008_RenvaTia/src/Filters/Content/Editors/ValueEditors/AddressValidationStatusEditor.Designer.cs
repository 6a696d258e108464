using System;
using RenvaTia.Filters.Content.Editors.ValueEditors.UI;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    partial class AddressValidationStatusEditor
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
            this.addressValidationStatusListEditor = new CheckedDropDown();
            this.addressValidationStatusField = new EnumSelectorLabel();
            this.SuspendLayout();
            // 
            // addressValidationStatusListEditor
            // 
            this.addressValidationStatusListEditor.FormattingEnabled = true;
            this.addressValidationStatusListEditor.IntegralHeight = false;
            this.addressValidationStatusListEditor.Location = new System.Drawing.Point(101, 3);
            this.addressValidationStatusListEditor.Name = "";
            this.addressValidationStatusListEditor.Size = new System.Drawing.Size(110, 21);
            this.addressValidationStatusListEditor.TabIndex = 2;
            // 
            // addressValidationStatusField
            // 
            this.addressValidationStatusField.AutoSize = true;
            this.addressValidationStatusField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addressValidationStatusField.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addressValidationStatusField.ForeColor = System.Drawing.Color.Green;
            this.addressValidationStatusField.Location = new System.Drawing.Point(3, 6);
            this.addressValidationStatusField.Name = "";
            this.addressValidationStatusField.Size = new System.Drawing.Size(92, 13);
            this.addressValidationStatusField.TabIndex = 1;
            this.addressValidationStatusField.Text = "";
            this.addressValidationStatusField.AddValueChanged(new EventHandler(this.OnOperatorChanged));
            // 
            // AddressValidationStatusEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addressValidationStatusListEditor);
            this.Controls.Add(this.addressValidationStatusField);
            this.Name = "";
            this.Size = new System.Drawing.Size(250, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private EnumSelectorLabel addressValidationStatusField;
        private CheckedDropDown addressValidationStatusListEditor;
    }
}
