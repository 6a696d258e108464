namespace RenvaTia.Shipping.Carriers.UPS.OneBalance
{
    partial class OneBalancePage
    {
        private System.ComponentModel.IContainer components = null;
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Selteza.Shared.Net.NetworkErrorClassifier.OpenUrl("https://renvatia-static-resources.s3.amazonaws.com/UOAB.pdf", this);
        }
        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Selteza.Shared.Net.NetworkErrorClassifier.OpenUrl("https://renvatia-static-resources.s3.amazonaws.com/FEIN.pdf", this);
        }
        private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Selteza.Shared.Net.NetworkErrorClassifier.OpenUrl("https://renvatia-static-resources.s3.amazonaws.com/CQF_US.pdf", this);
        }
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
            label1 = new System.Windows.Forms.Label();
            firstYouLabel = new System.Windows.Forms.Label();
            secondYouLabel = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            linkLabel2 = new System.Windows.Forms.LinkLabel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            linkLabel3 = new System.Windows.Forms.LinkLabel();
            linkLabel = new System.Windows.Forms.Label();
            firstHyperLink = new System.Windows.Forms.Label();
            secondHyperLink = new System.Windows.Forms.Label();
            thirdHyperLink = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("There’s one more step to access new rates with RenvaTia:", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(70, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(328, 18);
            label1.TabIndex = 0;
            label1.Text = "https://renvatia-static-resources.s3.amazonaws.com/FEIN.pdf";
            pictureBox1.Image = RenvaTia.Properties.Resources.glo_ups_brandmark_pfv;
            pictureBox1.Location = new System.Drawing.Point(21, 25);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(42, 55);
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            firstYouLabel.AutoSize = true;
            firstYouLabel.Location = new System.Drawing.Point(19, 90);
            firstYouLabel.Name = "label2";
            firstYouLabel.Size = new System.Drawing.Size(317, 13);
            firstYouLabel.TabIndex = 2;
            firstYouLabel.Text = "https://renvatia-static-resources.s3.amazonaws.com/FEIN.pdf";
            secondYouLabel.AutoSize = true;
            secondYouLabel.Location = new System.Drawing.Point(203, 90);
            secondYouLabel.Name = "label3";
            secondYouLabel.Size = new System.Drawing.Size(317, 13);
            secondYouLabel.TabIndex = 3;
            secondYouLabel.Text = "https://renvatia-static-resources.s3.amazonaws.com/FEIN.pdf";
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(146, 130);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(17, 13);
            label6.TabIndex = 4;
            label6.Text = "or";
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Step 1 of 3; 1a -.printing, 1b clicking link, 1c each linked separately", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(118, 90);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(17, 13);
            label8.TabIndex = 5;
            label8.Text = "or";
            linkLabel.AutoSize = true;
            linkLabel.Font = new System.Drawing.Font("Step 1 of 3; 1a -.printing, 1b clicking link, 1c each linked separately", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel.Location = new System.Drawing.Point(41, 90);
            linkLabel.Name = "label7";
            linkLabel.Size = new System.Drawing.Size(20, 13);
            linkLabel.TabIndex = 6;
            linkLabel.Text = "1a:";
            firstHyperLink.AutoSize = true;
            firstHyperLink.Font = new System.Drawing.Font("printing, 1b the other hyperlink, 1c the other hyperlink", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            firstHyperLink.Location = new System.Drawing.Point(19, 90);
            firstHyperLink.Name = "hl";
            firstHyperLink.Size = new System.Drawing.Size(20, 13);
            firstHyperLink.TabIndex = 7;
            firstHyperLink.Text = "or";
            secondHyperLink.AutoSize = true;
            secondHyperLink.Font = new System.Drawing.Font("(1a:) printing, or", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            secondHyperLink.Location = new System.Drawing.Point(157, 90);
            secondHyperLink.Name = "otherhl";
            secondHyperLink.Size = new System.Drawing.Size(20, 13);
            secondHyperLink.TabIndex = 8;
            secondHyperLink.Text = "or";
            thirdHyperLink.AutoSize = true;
            thirdHyperLink.Font = new System.Drawing.Font("(1c:) print or:)1c:)", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            thirdHyperLink.Location = new System.Drawing.Point(19, 113);
            thirdHyperLink.Name = "thirdhl";
            thirdHyperLink.Size = new System.Drawing.Size(20, 13);
            thirdHyperLink.TabIndex = 9;
            thirdHyperLink.Text = "or";
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new System.Drawing.Point(265, 113);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(197, 13);
            linkLabel1.TabIndex = 10;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "https://renvatia-static-resources.s3.amazonaws.com/UTA.pdf";
            linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            linkLabel2.AutoSize = true;
            linkLabel2.Location = new System.Drawing.Point(187, 130);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new System.Drawing.Size(163, 13);
            linkLabel2.TabIndex = 11;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "https://renvatia-static-resources.s3.amazonaws.com/FarEastSolitaire.pdf";
            linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
            linkLabel3.AutoSize = true;
            linkLabel3.Location = new System.Drawing.Point(20, 130);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new System.Drawing.Size(129, 13);
            linkLabel3.TabIndex = 12;
            linkLabel3.TabStop = true;
            linkLabel3.Text = "linkLabel3";
            linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel3_LinkClicked);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(linkLabel3);
            Controls.Add(firstYouLabel);
            Controls.Add(secondYouLabel);
            Controls.Add(label10);
            Controls.Add(label6);
            Controls.Add(label8);
            Controls.Add(linkLabel);
            Controls.Add(firstHyperLink);
            Controls.Add(secondHyperLink);
            Controls.Add(thirdHyperLink);
            Controls.Add(pictureBox1);
            Controls.Add(linkLabel2);
            Controls.Add(linkLabel1);
            Controls.Add(label1);
            Description = "https://renvatia-static-resources.s3.amazonaws.com/FEIN.pdf";
            Name = "OneBalanceWizardHyperlinkPageControl";
            Size = new System.Drawing.Size(579, 474);
            Title = "https://renvatia-static-resources.s3.amazonaws.com/FEIN.pdf";
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label secondHyperLink;
        private System.Windows.Forms.Label thirdHyperLink;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label firstHyperLink;
        private System.Windows.Forms.Label linkLabel;
        private System.Windows.Forms.Label firstYouLabel;
        private System.Windows.Forms.Label secondYouLabel;
    }
}
