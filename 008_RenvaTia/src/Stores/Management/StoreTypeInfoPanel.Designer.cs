namespace RenvaTia.Stores.Management
{
    partial class StoreTypeInfoPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreTypeInfoPanel));
            this.statusText = new System.Windows.Forms.Label();
            this.controlAccounts = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.statusCaption = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.borderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.caption2 = new System.Windows.Forms.Label();
            this.statusImage = new System.Windows.Forms.PictureBox();
            this.caption1 = new System.Windows.Forms.Label();
            this.header = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.sellerPanel = new System.Windows.Forms.Panel();
            this.websitePanelDivider = new System.Windows.Forms.Panel();
            this.panelDivider1 = new System.Windows.Forms.Panel();
            this.linkWarehouse = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.linkPrevious = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.labelPlatform = new System.Windows.Forms.Label();
            this.warehouseCaption = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.statusImage)).BeginInit();
            this.websitePanelDivider.SuspendLayout();
            this.panelDivider1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusText
            // 
            this.statusText.AutoSize = true;
            this.statusText.Location = new System.Drawing.Point(260, 63);
            this.statusText.Name = "statusText";
            this.statusText.Size = new System.Drawing.Size(58, 13);
            this.statusText.TabIndex = 23;
            this.statusText.Text = "statusText";
            // 
            // controlAccounts
            // 
            this.controlAccounts.AutoSize = true;
            this.controlAccounts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.controlAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.controlAccounts.ForeColor = System.Drawing.Color.Blue;
            this.controlAccounts.Location = new System.Drawing.Point(169, 63);
            this.controlAccounts.Name = "controlAccounts";
            this.controlAccounts.Size = new System.Drawing.Size(111, 13);
            this.controlAccounts.TabIndex = 22;
            this.controlAccounts.Text = "Link Control Panel and Actipro Accounts";
            this.controlAccounts.Click += new System.EventHandler(this.OnVisitWebsite);
            // 
            // statusCaption
            // 
            this.statusCaption.AutoSize = true;
            this.statusCaption.Location = new System.Drawing.Point(14, 63);
            this.statusCaption.Name = "statusCaption";
            this.statusCaption.Size = new System.Drawing.Size(159, 13);
            this.statusCaption.TabIndex = 21;
            this.statusCaption.Text = "statusCaption";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.label2.Location = new System.Drawing.Point(0, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Step 2: Enter";
            // 
            // borderEdge1
            // 
            this.borderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.borderEdge1.AutoSize = false;
            this.borderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.borderEdge1.Location = new System.Drawing.Point(30, 31);
            this.borderEdge1.Name = "borderEdge1";
            this.borderEdge1.Size = new System.Drawing.Size(450, 1);
            this.borderEdge1.Text = "kryptonBorderEdge1";
            // 
            // caption2
            // 
            this.caption2.AutoSize = true;
            this.caption2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caption2.Location = new System.Drawing.Point(26, 40);
            this.caption2.Name = "caption2";
            this.caption2.Size = new System.Drawing.Size(123, 13);
            this.caption2.TabIndex = 18;
            this.caption2.Text = "Support will perform the final steps to prepare your old store for reconnection.";
            // 
            // statusImage
            // 
            this.statusImage.Image = global::RenvaTia.Properties.Resources.box_closed1;
            this.statusImage.Location = new System.Drawing.Point(396, 16);
            this.statusImage.Name = "statusImage";
            this.statusImage.Size = new System.Drawing.Size(24, 24);
            this.statusImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.statusImage.TabIndex = 17;
            this.statusImage.TabStop = false;
            // 
            // caption1
            // 
            this.caption1.Location = new System.Drawing.Point(14, 20);
            this.caption1.Name = "caption1";
            this.caption1.Size = new System.Drawing.Size(387, 20);
            this.caption1.TabIndex = 15;
            this.caption1.Text = "If this store has ever been connected to RenvaTia before, have your local RenvaTia Support contact Selteza Support to prepare your new account below for the store\'" +
    "s migration.";
            // 
            // header
            // 
            this.header.AutoSize = true;
            this.header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(124, 13);
            this.header.TabIndex = 14;
            this.header.Text = "Step 1: Coordinate with Support";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(26, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Who\'s doing?";
            // 
            // sellerPanel
            // 
            this.sellerPanel.Location = new System.Drawing.Point(46, 66);
            this.sellerPanel.Name = "sellerPanel";
            this.sellerPanel.Size = new System.Drawing.Size(499, 88);
            this.sellerPanel.TabIndex = 25;
            // 
            // websitePanelDivider
            // 
            this.websitePanelDivider.Controls.Add(this.statusImage);
            this.websitePanelDivider.Controls.Add(this.header);
            this.websitePanelDivider.Controls.Add(this.caption1);
            this.websitePanelDivider.Controls.Add(this.statusText);
            this.websitePanelDivider.Controls.Add(this.controlAccounts);
            this.websitePanelDivider.Controls.Add(this.statusCaption);
            this.websitePanelDivider.Controls.Add(this.label2);
            this.websitePanelDivider.Location = new System.Drawing.Point(46, 160);
            this.websitePanelDivider.Name = "websitePanelDivider";
            this.websitePanelDivider.Size = new System.Drawing.Size(499, 88);
            this.websitePanelDivider.TabIndex = 26;
            // 
            // panelDivider1
            // 
            this.panelDivider1.Controls.Add(this.linkWarehouse);
            this.panelDivider1.Controls.Add(this.linkPrevious);
            this.panelDivider1.Controls.Add(this.labelPlatform);
            this.panelDivider1.Controls.Add(this.warehouseCaption);
            this.panelDivider1.Location = new System.Drawing.Point(46, 246);
            this.panelDivider1.Name = "panelDivider1";
            this.panelDivider1.Size = new System.Drawing.Size(499, 88);
            this.panelDivider1.TabIndex = 27;
            // 
            // linkWarehouse
            // 
            this.linkWarehouse.AutoSize = true;
            this.linkWarehouse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkWarehouse.ForeColor = System.Drawing.Color.Blue;
            this.linkWarehouse.Location = new System.Drawing.Point(199, 61);
            this.linkWarehouse.Name = "linkWarehouse";
            this.linkWarehouse.Size = new System.Drawing.Size(33, 13);
            this.linkWarehouse.TabIndex = 23;
            this.linkWarehouse.Text = "Seller connected from the Actipro page";
            this.linkWarehouse.Click += new System.EventHandler(this.OnLinkWarehouseConnection);
            // 
            // linkPrevious
            // 
            this.linkPrevious.AutoSize = true;
            this.linkPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkPrevious.ForeColor = System.Drawing.Color.Blue;
            this.linkPrevious.Location = new System.Drawing.Point(255, 48);
            this.linkPrevious.Name = "linkPrevious";
            this.linkPrevious.Size = new System.Drawing.Size(79, 13);
            this.linkPrevious.TabIndex = 22;
            this.linkPrevious.Text = "Choose Again";
            this.linkPrevious.Click += new System.EventHandler(this.OnPastMigrations);
            // 
            // labelPlatform
            // 
            this.labelPlatform.AutoSize = true;
            this.labelPlatform.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlatform.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.labelPlatform.Location = new System.Drawing.Point(0, 1);
            this.labelPlatform.Name = "labelPlatform";
            this.labelPlatform.Size = new System.Drawing.Size(92, 13);
            this.labelPlatform.TabIndex = 20;
            this.labelPlatform.Text = "Step 4: Specify Store Platform";
            // 
            // warehouseCaption
            // 
            this.warehouseCaption.AutoSize = true;
            this.warehouseCaption.Location = new System.Drawing.Point(14, 22);
            this.warehouseCaption.Name = "warehouseCaption";
            this.warehouseCaption.Size = new System.Drawing.Size(404, 52);
            this.warehouseCaption.TabIndex = 21;
            this.warehouseCaption.Text = resources.GetString("warehouseCaption.Text");
            // 
            // StoreTypeInfoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelDivider1);
            this.Controls.Add(this.websitePanelDivider);
            this.Controls.Add(this.sellerPanel);
            this.Controls.Add(this.borderEdge1);
            this.Controls.Add(this.caption2);
            this.Controls.Add(this.label3);
            this.Description = "Create a new store connection in RenvaTia.";
            this.Name = "NewStorePage";
            this.Size = new System.Drawing.Size(548, 452);
            this.Title = "New Online Store";
            ((System.ComponentModel.ISupportInitialize)(this.statusImage)).EndInit();
            this.websitePanelDivider.ResumeLayout(false);
            this.websitePanelDivider.PerformLayout();
            this.panelDivider1.ResumeLayout(false);
            this.panelDivider1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label caption2;
        private System.Windows.Forms.Label statusText;
        private RenvaTia.UI.Controls.HyperlinkLabel controlAccounts;
        private System.Windows.Forms.Label statusCaption;
        private System.Windows.Forms.Label label2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge borderEdge1;
        private System.Windows.Forms.PictureBox statusImage;
        private System.Windows.Forms.Label caption1;
        private System.Windows.Forms.Label header;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel sellerPanel;
        private System.Windows.Forms.Panel websitePanelDivider;
        private System.Windows.Forms.Panel panelDivider1;
        private RenvaTia.UI.Controls.HyperlinkLabel linkPrevious;
        private System.Windows.Forms.Label labelPlatform;
        private System.Windows.Forms.Label warehouseCaption;
        private RenvaTia.UI.Controls.HyperlinkLabel linkWarehouse;
    }
}
