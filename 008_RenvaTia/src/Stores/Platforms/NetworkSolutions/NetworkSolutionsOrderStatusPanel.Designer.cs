namespace RenvaTia.Stores.Platforms.NetworkSolutions
{
    partial class NetworkSolutionsOrderStatusPanel
    {
        private System.ComponentModel.IContainer components = null;
        private RenvaTia.UI.Controls.SectionHeader passwordTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.CheckedListBox orderStatusListBox;

        private void InitializeComponent()
        {
            this.passwordTextBox = new RenvaTia.UI.Controls.SectionHeader();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.orderStatusListBox = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.passwordTextBox.Location = new System.Drawing.Point(0, 0);
            this.passwordTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(440, 22);
            this.passwordTextBox.TabIndex = 18;
            this.passwordTextBox.Text = "";
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(16, 33);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(222, 13);
            this.passwordLabel.TabIndex = 19;
            this.passwordLabel.Text = "Please select which order types to download:";
            // 
            // orderStatusListBox
            // 
            this.orderStatusListBox.CheckOnClick = true;
            this.orderStatusListBox.FormattingEnabled = true;
            this.orderStatusListBox.Location = new System.Drawing.Point(40, 52);
            this.orderStatusListBox.Name = "orderStatusListBox";
            this.orderStatusListBox.Size = new System.Drawing.Size(216, 124);
            this.orderStatusListBox.TabIndex = 20;
            // 
            // NetworkSolutionsOrderStatusPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.orderStatusListBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordTextBox);
            this.Name = "NetworkSolutionsStoreSetupControl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
