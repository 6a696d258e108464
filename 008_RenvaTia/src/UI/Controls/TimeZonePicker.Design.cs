/*
 * Creates the picker's only child, a drop-down list that accepts no typed text and stretches with
 * the control's width, then adds it to the control.
 */
namespace RenvaTia.UI.Controls
{
    partial class TimeZonePicker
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
            this.timeZoneComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // comboBox
            // 
            this.timeZoneComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.timeZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeZoneComboBox.FormattingEnabled = true;
            this.timeZoneComboBox.Location = new System.Drawing.Point(24, 37);
            this.timeZoneComboBox.Name = "comboBox";
            this.timeZoneComboBox.Size = new System.Drawing.Size(442, 21);
            this.timeZoneComboBox.TabIndex = 26;
            // 
            // TimeZonePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.timeZoneComboBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DynamicInfoHeaderTimeZoneEditor";
            this.Size = new System.Drawing.Size(469, 67);
            this.ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// Protected rather than private, so subclasses of the picker can reach the combo box
        /// directly.
        /// </summary>
        protected System.Windows.Forms.ComboBox timeZoneComboBox;
    }
}
