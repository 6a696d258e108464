namespace RenvaTia.Stores.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Fields for the ChannelAdvisor settings panel.
    /// </summary>
    partial class ChannelAdvisorSettingsControl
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
            this.generalPanel = new RenvaTia.Stores.Platforms.ChannelAdvisor.UspsConsolidatorPanel();
            this.onBehalfPanel = new RenvaTia.Stores.Platforms.ChannelAdvisor.ChannelAdvisorOnBehalfPanel();
            this.amazonSFPSetupControl = new RenvaTia.Shipping.Carriers.Amazon.SFP.SfpAccountPanel();
            this.channelAdvisorConfigurationControl = new RenvaTia.Stores.Platforms.ChannelAdvisor.ChannelAdvisorConfigurationControl();
            this.SuspendLayout();
            // 
            // generalPanel
            // 
            this.generalPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.generalPanel.Location = new System.Drawing.Point(0, 242);
            this.generalPanel.Name = "generalPanel";
            this.generalPanel.Size = new System.Drawing.Size(582, 69);
            this.generalPanel.TabIndex = 1;
            // 
            // onBehalfPanel
            // 
            this.onBehalfPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.onBehalfPanel.AutoSize = true;
            this.onBehalfPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.onBehalfPanel.Location = new System.Drawing.Point(0, 0);
            this.onBehalfPanel.Margin = new System.Windows.Forms.Padding(0);
            this.onBehalfPanel.Name = "onBehalfPanel";
            this.onBehalfPanel.Size = new System.Drawing.Size(582, 99);
            this.onBehalfPanel.TabIndex = 0;
            this.onBehalfPanel.SizeChanged += new System.EventHandler(this.OnPanelSizeChanged);
            // 
            // amazonSFPSetupControl
            // 
            this.amazonSFPSetupControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.amazonSFPSetupControl.Location = new System.Drawing.Point(0, 113);
            this.amazonSFPSetupControl.Name = "amazonSFPSetupControl";
            this.amazonSFPSetupControl.Size = new System.Drawing.Size(582, 129);
            this.amazonSFPSetupControl.TabIndex = 2;
            // 
            // channelAdvisorConfigurationControl
            // 
            this.channelAdvisorConfigurationControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.channelAdvisorConfigurationControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelAdvisorConfigurationControl.Location = new System.Drawing.Point(0, 376);
            this.channelAdvisorConfigurationControl.Name = "channelAdvisorConfigurationControl";
            this.channelAdvisorConfigurationControl.Size = new System.Drawing.Size(724, 60);
            this.channelAdvisorConfigurationControl.TabIndex = 3;
            // 
            // ChannelAdvisorSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.amazonSFPSetupControl);
            this.Controls.Add(this.generalPanel);
            this.Controls.Add(this.onBehalfPanel);
            this.Controls.Add(this.channelAdvisorConfigurationControl);
            this.Name = "ChannelAdvisorSettingsControl";
            this.Size = new System.Drawing.Size(582, 500);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ChannelAdvisorOnBehalfPanel onBehalfPanel;
        private UspsConsolidatorPanel generalPanel;
        private RenvaTia.Shipping.Carriers.Amazon.SFP.SfpAccountPanel amazonSFPSetupControl;
        private ChannelAdvisorConfigurationControl channelAdvisorConfigurationControl;
    }
}
