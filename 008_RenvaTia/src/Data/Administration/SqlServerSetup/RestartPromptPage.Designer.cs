using System.Drawing;
using System.Windows.Forms;


namespace RenvaTia.Data.Administration.SqlServerSetup
{
    partial class RestartPromptPage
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.launchWorksOnStartupCheckBox = new System.Windows.Forms.CheckBox();
            this.signInWithServerMode = new System.Windows.Forms.RadioButton();
            this.signInWithClientMode = new System.Windows.Forms.RadioButton();
            this.databaseAlreadyExistsLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // launchWorksOnStartupCheckBox
            // 
            this.launchWorksOnStartupCheckBox.AutoSize = true;
            this.launchWorksOnStartupCheckBox.Checked = true;
            this.launchWorksOnStartupCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.launchWorksOnStartupCheckBox.Location = new System.Drawing.Point(76, 66);
            this.launchWorksOnStartupCheckBox.Name = "launchWorksOnStartupCheckBox";
            this.launchWorksOnStartupCheckBox.Size = new System.Drawing.Size(307, 17);
            this.launchWorksOnStartupCheckBox.TabIndex = 2;
            this.launchWorksOnStartupCheckBox.Text = "Launch RenvaTia at Windows startup (recommended for most users)";
            this.launchWorksOnStartupCheckBox.UseVisualStyleBackColor = true;
            // 
            // signInWithServerMode
            // 
            this.signInWithServerMode.AutoSize = true;
            this.signInWithServerMode.Location = new System.Drawing.Point(56, 87);
            this.signInWithServerMode.Name = "signInWithServerMode";
            this.signInWithServerMode.Size = new System.Drawing.Size(176, 17);
            this.signInWithServerMode.TabIndex = 3;
            this.signInWithServerMode.Text = "Verify remote connections only.";
            this.signInWithServerMode.UseVisualStyleBackColor = true;
            this.signInWithServerMode.CheckedChanged += new System.EventHandler(this.OnChangeLaunchMode);
            // 
            // signInWithClientMode
            // 
            this.signInWithClientMode.AutoSize = true;
            this.signInWithClientMode.Checked = true;
            this.signInWithClientMode.Location = new System.Drawing.Point(56, 45);
            this.signInWithClientMode.Name = "signInWithClientMode";
            this.signInWithClientMode.Size = new System.Drawing.Size(153, 17);
            this.signInWithClientMode.TabIndex = 1;
            this.signInWithClientMode.TabStop = true;
            this.signInWithClientMode.Text = "Verify local connections too.";
            this.signInWithClientMode.UseVisualStyleBackColor = true;
            this.signInWithClientMode.CheckedChanged += new System.EventHandler(this.OnChangeLaunchMode);
            // 
            // databaseAlreadyExistsLabel
            // 
            this.databaseAlreadyExistsLabel.Location = new System.Drawing.Point(24, 9);
            this.databaseAlreadyExistsLabel.Name = "databaseAlreadyExistsLabel";
            this.databaseAlreadyExistsLabel.Size = new System.Drawing.Size(472, 33);
            this.databaseAlreadyExistsLabel.TabIndex = 0;
            this.databaseAlreadyExistsLabel.Text = "The RenvaTia database on the {0} has been configured and is up to date.  What wo" +
    "uld you like RenvaTia to verify?";
            // 
            // RestartPromptPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.launchWorksOnStartupCheckBox);
            this.Controls.Add(this.signInWithServerMode);
            this.Controls.Add(this.signInWithClientMode);
            this.Controls.Add(this.databaseAlreadyExistsLabel);
            this.Description = "";
            this.Name = "RestartPromptPage";
            this.Size = new System.Drawing.Size(499, 157);
            this.Title = "";
            this.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnSteppingNext));
            this.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnSteppingIntoAtRightPage));
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox launchWorksOnStartupCheckBox;
        private System.Windows.Forms.RadioButton signInWithServerMode;
        private System.Windows.Forms.RadioButton signInWithClientMode;
        private System.Windows.Forms.Label databaseAlreadyExistsLabel;
    }
}
