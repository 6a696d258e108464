namespace RenvaTia.Stores.Platforms.NetworkSolutions.CoreExtensions.Actions
{
    partial class NetworkSolutionsOrderUpdateTaskEditor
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
            this.statusValue = new System.Windows.Forms.ComboBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.comment = new RenvaTia.Templates.Tokens.TokenTextBox();
            label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // statusValue
            // 
            this.statusValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusValue.FormattingEnabled = true;
            this.statusValue.Location = new System.Drawing.Point(61, 0);
            this.statusValue.Name = "statusValue";
            this.statusValue.Size = new System.Drawing.Size(196, 21);
            this.statusValue.TabIndex = 1;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(16, 3);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(42, 13);
            this.statusLabel.TabIndex = 0;
            this.statusLabel.Text = "Status:";
            // 
            // comment
            // 
            this.comment.Location = new System.Drawing.Point(61, 27);
            this.comment.SetMaxLength(32767);
            this.comment.Name = "comment";
            this.comment.Size = new System.Drawing.Size(249, 21);
            this.comment.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(2, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(56, 13);
            label1.TabIndex = 2;
            label1.Text = "Comment:";
            // 
            // NetworkSolutionsOrderUpdateTaskEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comment);
            this.Controls.Add(label1);
            this.Controls.Add(this.statusValue);
            this.Controls.Add(this.statusLabel);
            this.Name = "NetworkSolutionsOrderUpdateTaskEditor";
            this.Size = new System.Drawing.Size(327, 58);
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox statusValue;
        private System.Windows.Forms.Label statusLabel;
        private RenvaTia.Templates.Tokens.TokenTextBox comment;
        private System.Windows.Forms.Label label1;
    }
}
