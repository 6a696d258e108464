using RenvaTia.Stores.Platforms.MarketplaceAdvisor;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    partial class FlagSelectionDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.yesButton = new System.Windows.Forms.Button();
            this.noButton = new System.Windows.Forms.Button();
            this.flagsControl = new RenvaTia.Stores.Platforms.MarketplaceAdvisor.FlagGridControl();
            this.helpLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // yesButton
            //
            this.yesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.yesButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.yesButton.Location = new System.Drawing.Point(306, 227);
            this.yesButton.Name = "yesButton";
            this.yesButton.Size = new System.Drawing.Size(75, 23);
            this.yesButton.TabIndex = 0;
            this.yesButton.Text = "&Yes";
            this.yesButton.UseVisualStyleBackColor = true;
            //
            // noButton
            //
            this.noButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.noButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.noButton.Location = new System.Drawing.Point(387, 227);
            this.noButton.Name = "noButton";
            this.noButton.Size = new System.Drawing.Size(75, 23);
            this.noButton.TabIndex = 1;
            this.noButton.Text = "No";
            this.noButton.UseVisualStyleBackColor = true;
            //
            // flagsControl
            //
            this.flagsControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flagsControl.Location = new System.Drawing.Point(8, 8);
            this.flagsControl.Name = "flagsControl";
            this.flagsControl.Size = new System.Drawing.Size(486, 218);
            this.flagsControl.TabIndex = 2;
            //
            // helpLabel
            //
            this.helpLabel.Location = new System.Drawing.Point(7, 9);
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.Size = new System.Drawing.Size(467, 33);
            this.helpLabel.TabIndex = 3;
            this.helpLabel.Text = "If you would like to select Marketplace Advisor Flags that are not listed below, " +
    "you will need to add them to your custom Flags file in Marketplace Advisor. View" +
    " instructions about the custom Flags file at ww3.marketplaceadvisor.com";
            //
            // FlagSelectionDialog
            //
            this.AcceptButton = this.yesButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.noButton;
            this.ClientSize = new System.Drawing.Size(474, 262);
            this.Controls.Add(this.helpLabel);
            this.Controls.Add(this.flagsControl);
            this.Controls.Add(this.noButton);
            this.Controls.Add(this.yesButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MarketplaceAdvisorOrderFlagsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ChannelAdvisor Flags";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button yesButton;
        private System.Windows.Forms.Button noButton;
        private FlagGridControl flagsControl;
        private System.Windows.Forms.Label helpLabel;
    }
}
