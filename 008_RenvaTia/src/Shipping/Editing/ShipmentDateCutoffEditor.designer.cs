namespace RenvaTia.Shipping.Editing
{
    partial class ShipmentDateCutoffEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.shipmentDateCutoffCheckBox = new System.Windows.Forms.CheckBox();
            this.shipmentDateCutoffTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // shipmentDateCutoffCheckBox
            // 
            this.shipmentDateCutoffCheckBox.AutoSize = true;
            this.shipmentDateCutoffCheckBox.Location = new System.Drawing.Point(3, 3);
            this.shipmentDateCutoffCheckBox.Name = "shipmentDateCutoffCheckBox";
            this.shipmentDateCutoffCheckBox.Size = new System.Drawing.Size(386, 17);
            this.shipmentDateCutoffCheckBox.TabIndex = 0;
            this.shipmentDateCutoffCheckBox.Text = "For shipments after 3pm, use current date if the provider does not supply a default";
            this.shipmentDateCutoffCheckBox.UseVisualStyleBackColor = true;
            this.shipmentDateCutoffCheckBox.CheckedChanged += new System.EventHandler(this.OnShipmentDateCutoffCheckBoxCheckChanged);
            // 
            // shipmentDateCutoffTimePicker
            // 
            this.shipmentDateCutoffTimePicker.CustomFormat = "h:mm tt";
            this.shipmentDateCutoffTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.shipmentDateCutoffTimePicker.Location = new System.Drawing.Point(387, 0);
            this.shipmentDateCutoffTimePicker.Name = "shipmentDateCutoffTimePicker";
            this.shipmentDateCutoffTimePicker.ShowUpDown = true;
            this.shipmentDateCutoffTimePicker.Size = new System.Drawing.Size(78, 21);
            this.shipmentDateCutoffTimePicker.TabIndex = 1;
            // 
            // ShipmentDateCutoffControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.shipmentDateCutoffTimePicker);
            this.Controls.Add(this.shipmentDateCutoffCheckBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "ShipmentDateCutoffControl";
            this.Size = new System.Drawing.Size(474, 21);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox shipmentDateCutoffCheckBox;
        private System.Windows.Forms.DateTimePicker shipmentDateCutoffTimePicker;
    }
}
