namespace RenvaTia.Stores.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Fields for the USPS consolidator panel.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    partial class UspsConsolidatorPanel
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
            this.separator = new RenvaTia.UI.Controls.SectionHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.consolidatorAsUsps = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // separator
            // 
            this.separator.Dock = System.Windows.Forms.DockStyle.Top;
            this.separator.Location = new System.Drawing.Point(0, 0);
            this.separator.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.separator.Name = "separator";
            this.separator.Size = new System.Drawing.Size(558, 22);
            this.separator.TabIndex = 17;
            this.separator.Text = "Shipping";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(553, 30);
            this.label1.TabIndex = 18;
            this.label1.Text = "Select which method to use to determine the cost if the order was shipped through" +
    " ChannelAdvisor";
            // 
            // consolidatorAsUsps
            // 
            this.consolidatorAsUsps.AutoSize = true;
            this.consolidatorAsUsps.Location = new System.Drawing.Point(22, 48);
            this.consolidatorAsUsps.Name = "consolidatorAsUsps";
            this.consolidatorAsUsps.Size = new System.Drawing.Size(276, 17);
            this.consolidatorAsUsps.TabIndex = 19;
            this.consolidatorAsUsps.Text = "Use USPS Rates for orders using Deliver-it consolidator";
            this.consolidatorAsUsps.UseVisualStyleBackColor = true;
            // 
            // UspsConsolidatorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.consolidatorAsUsps);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.separator);
            this.Name = "ChannelAdvisorPanelGeneralBase";
            this.Size = new System.Drawing.Size(558, 69);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RenvaTia.UI.Controls.SectionHeader separator;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox consolidatorAsUsps;
    }
}
