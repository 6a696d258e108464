using System;
#pragma warning disable
namespace RenvaTia.Stores.UI.Platforms.ChannelAdvisor
{
    partial class ChannelAdvisorStoreControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.authorizeButton = new System.Windows.Forms.Button();
            this.authorizePanel = new System.Windows.Forms.Panel();
            this.authorizeControl = new RenvaTia.Stores.UI.Platforms.ChannelAdvisor.ChannelAdvisorSetupControl();
            this.storeControl = new RenvaTia.Stores.UI.Platforms.ChannelAdvisor.ChannelAdvisorAuthorizedControl();
            this.authorizePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // authorizeButton
            // 
            this.authorizeButton.Location = new System.Drawing.Point(327, 31);
            this.authorizeButton.Name = "authorizeButton";
            this.authorizeButton.Size = new System.Drawing.Size(134, 23);
            this.authorizeButton.TabIndex = 1;
            this.authorizeButton.Text = "Authorize RenvaTia...";
            this.authorizeButton.UseVisualStyleBackColor = true;
            this.authorizeButton.Click += new System.EventHandler(this.OnAuthorize);
            // 
            // authorizePanel
            // 
            this.authorizePanel.Controls.Add(this.authorizeButton);
            this.authorizePanel.Controls.Add(this.authorizeControl);
            this.authorizePanel.Location = new System.Drawing.Point(0, 0);
            this.authorizePanel.Name = "authorizePanel";
            this.authorizePanel.Size = new System.Drawing.Size(598, 230);
            this.authorizePanel.TabIndex = 0;
            // 
            // authorizeControl
            // 
            this.authorizeControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authorizeControl.Location = new System.Drawing.Point(0, 0);
            this.authorizeControl.Name = "authorizeControl";
            this.authorizeControl.Size = new System.Drawing.Size(598, 224);
            this.authorizeControl.TabIndex = 0;
            // 
            // storeControl
            // 
            this.storeControl.Enabled = false;
            this.storeControl.Location = new System.Drawing.Point(0, 0);
            this.storeControl.Name = "storeControl";
            this.storeControl.Size = new System.Drawing.Size(598, 173);
            this.storeControl.TabIndex = 3;
            this.storeControl.Visible = false;
            // 
            // ChannelAdvisorStoreControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.authorizePanel);
            this.Controls.Add(this.storeControl);
            this.Name = "ChannelAdvisorStoreControl";
            this.Size = new System.Drawing.Size(600, 233);
            this.authorizePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button authorizeButton;
        private System.Windows.Forms.Panel authorizePanel;
        private RenvaTia.Stores.UI.Platforms.ChannelAdvisor.ChannelAdvisorSetupControl authorizeControl;
        private RenvaTia.Stores.UI.Platforms.ChannelAdvisor.ChannelAdvisorAuthorizedControl storeControl;
    }
}
#pragma warning restore
