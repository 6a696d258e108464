using System;
#pragma warning disable
namespace RenvaTia.Stores.UI.Platforms.ChannelAdvisor
{
    partial class ChannelAdvisorWizardPage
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.excludeFBA = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RenvaTia.Properties.Resources.notebook_preferences;
            this.pictureBox1.Location = new System.Drawing.Point(27, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(45, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Seller-Fullfilled Orders";
            // 
            // excludeFBA
            // 
            this.excludeFBA.AutoSize = true;
            this.excludeFBA.Location = new System.Drawing.Point(48, 35);
            this.excludeFBA.Name = "excludeFBA";
            this.excludeFBA.Size = new System.Drawing.Size(308, 17);
            this.excludeFBA.TabIndex = 3;
            this.excludeFBA.Text = "Do not download orders that will be fullfilled by Amazon.";
            this.excludeFBA.UseVisualStyleBackColor = true;
            // 
            // ChannelAdvisorWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.excludeFBA);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ChannelAdvisorStoreCreateControl";
            this.Size = new System.Drawing.Size(460, 216);
            this.SteppingInto += new System.EventHandler<RenvaTia.UI.Wizard.WizardSteppedEventArgs>(this.OnInitialized);
            this.StepNext += new System.EventHandler<RenvaTia.UI.Wizard.WizardSteppingEventArgs>(this.OnComitting);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox excludeFBA;
    }
}
#pragma warning restore
