/*
 * A small settings panel with a bold heading, a single-source checkbox and a clickable info label
 * that explains the setting in a message. The checkbox is protected so derived panels can copy its
 * checked state to and from stored shipping settings.
 */
using System;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    #region Usings
    using System.ComponentModel;
    using System.Windows.Forms;
    using Selteza.Shared.Threading;
    using Selteza.Shared.UI;
    using RenvaTia.UI.Controls;
    #endregion

    /// <summary>
    /// UserControl holding the Express1 single source setting
    /// </summary>
    public class Express1SettingsPanel : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Express1SettingsPanel()
        {
            // This must run first because it creates the checkbox that derived panels read and
            // write when loading or saving settings.
            this.InitializeComponent();
        }

        /// <summary>
        /// Called when the single source info link is clicked
        /// </summary>
        private void OnSingleSourceInfoClick(object sender, EventArgs e)
        {
            // The panel is passed as the owner of the message.
            MessageHelper.ShowInformation(this, "When checked, this setting allows your online USPS stamps, which are the same dimensions as your selected thermal stamps, to print on your thermal printer rather than your primary printer, freeing up your other stamps and returning the printer paper to the orientation used to print other documents.");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit dispose, not when called with
            // disposing false.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base call then releases the control itself and its child controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SingleSourceCheckBox = new CheckBox();
            System.Windows.Forms.Label label1;
            var label3 = new HyperlinkLabel();
            label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Cursor = Cursors.Hand;
            label3.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", 3), 8.25F, System.Drawing.FontStyle.Underline);
            label3.ForeColor = System.Drawing.Color.Blue;
            label3.Location = new System.Drawing.Point(345, 23);
            label3.Name = ResourceLookup.CreateTimeout("", 3);
            label3.Size = new System.Drawing.Size(65, 13);
            label3.TabIndex = 9;
            label3.Text = ResourceLookup.CreateTimeout("", 3);
            label3.Click += this.OnSingleSourceInfoClick;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", 3), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(5, 2);
            label1.Name = ResourceLookup.CreateTimeout("", 3);
            label1.Size = new System.Drawing.Size(110, 13);
            label1.TabIndex = 7;
            label1.Text = ResourceLookup.CreateTimeout("", 3);
            // 
            // SingleSourceCheckBox
            // 
            this.SingleSourceCheckBox.AutoSize = true;
            this.SingleSourceCheckBox.Location = new System.Drawing.Point(23, 22);
            this.SingleSourceCheckBox.Name = ResourceLookup.CreateTimeout("", 3);
            this.SingleSourceCheckBox.Size = new System.Drawing.Size(325, 17);
            this.SingleSourceCheckBox.TabIndex = 8;
            this.SingleSourceCheckBox.Text = ResourceLookup.CreateTimeout("", 3);
            this.SingleSourceCheckBox.UseVisualStyleBackColor = true;
            // 
            // Express1SettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(label3);
            this.Controls.Add(this.SingleSourceCheckBox);
            this.Controls.Add(label1);
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", 3), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = ResourceLookup.CreateTimeout("", 3);
            this.Size = new System.Drawing.Size(421, 49);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Control for Showing/Hiding Single Source
        /// </summary>
        protected CheckBox SingleSourceCheckBox;

        /// <summary>
        /// Container for controls
        /// </summary>
        private IContainer components;
    }
}
