namespace RenvaTia.Stores.Platforms.NetworkSolutions.WizardPages
{
    partial class NetworkSolutionsSetupPage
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            usernamePanel = new System.Windows.Forms.Panel();
            retrievalLabel = new System.Windows.Forms.Label();
            retreiveLink = new RenvaTia.UI.Controls.HyperlinkLabel();
            fetchingStoreControl = new RenvaTia.Stores.Platforms.NetworkSolutions.NetworkSolutionsLinkControl();
            fetchingStatusControl = new RenvaTia.Stores.Platforms.NetworkSolutions.WizardPages.StoreDetailsPanel();
            this.usernamePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(462, 31);
            this.label1.TabIndex = 1;
            this.label1.Text = "Network Solutions requires that a unique store key be created for each store that" +
    " you wish to connect with RenvaTia.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(462, 31);
            this.label2.TabIndex = 2;
            this.label2.Text = "Enter the information below to log into Network Solutions.";
            // 
            // usernamePanel
            // 
            this.usernamePanel.Controls.Add(retrievalLabel);
            this.usernamePanel.Controls.Add(retreiveLink);
            this.usernamePanel.Controls.Add(fetchingStoreControl);
            this.usernamePanel.Location = new System.Drawing.Point(15, 86);
            this.usernamePanel.Name = "usernamePanel";
            this.usernamePanel.Size = new System.Drawing.Size(459, 65);
            this.usernamePanel.TabIndex = 3;
            // 
            // retrievalLabel
            // 
            retrievalLabel.AutoSize = true;
            retrievalLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            retrievalLabel.Location = new System.Drawing.Point(3, 43);
            retrievalLabel.Name = "retrievalLabel";
            retrievalLabel.Size = new System.Drawing.Size(397, 13);
            retrievalLabel.TabIndex = 10;
            retrievalLabel.Text = "The retrieval key allows RenvaTia to update orders with tracking numbers in Netwo" +
    "rk Solutions";
            // 
            // retreiveLink
            // 
            retreiveLink.AutoSize = true;
            retreiveLink.Cursor = System.Windows.Forms.Cursors.Hand;
            retreiveLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            retreiveLink.ForeColor = System.Drawing.Color.CornflowerBlue;
            retreiveLink.Location = new System.Drawing.Point(397, 43);
            retreiveLink.Name = "retreiveLink";
            retreiveLink.Size = new System.Drawing.Size(55, 13);
            retreiveLink.TabIndex = 11;
            retreiveLink.Text = "RETRIEVE";
            retreiveLink.Click += OnRetrieveStoreLink;
            // 
            // fetchingStoreControl
            // 
            fetchingStoreControl.Location = new System.Drawing.Point(26, 3);
            fetchingStoreControl.Name = "fetchingStoreControl";
            fetchingStoreControl.SetDisplayText(string.Empty);
            fetchingStoreControl.Size = new System.Drawing.Size(410, 28);
            fetchingStoreControl.TabIndex = 1;
            fetchingStoreControl.AddStoreFetchingCompleteHandler(OnStoreFetchingCompleteCallback);
            // 
            // fetchingStatusControl
            // 
            fetchingStatusControl.Location = new System.Drawing.Point(15, 157);
            fetchingStatusControl.Name = "fetchingStatusControl";
            fetchingStatusControl.Size = new System.Drawing.Size(524, 106);
            fetchingStatusControl.TabIndex = 4;
            fetchingStatusControl.Visible = false;
            // 
            // NetworkSolutionsSetupPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(fetchingStatusControl);
            this.Controls.Add(this.usernamePanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "NetworkSolutionsSetupPage";
            this.Size = new System.Drawing.Size(544, 292);
            AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(OnNetworkSolutionsStepNext));
            AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(OnNetworkSolutionsStepNextingCallback));
            this.usernamePanel.ResumeLayout(false);
            this.usernamePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel usernamePanel;
        private NetworkSolutionsLinkControl fetchingStoreControl;
        private System.Windows.Forms.Label retrievalLabel;
        private RenvaTia.UI.Controls.HyperlinkLabel retreiveLink;
        private StoreDetailsPanel fetchingStatusControl;

    }
}
