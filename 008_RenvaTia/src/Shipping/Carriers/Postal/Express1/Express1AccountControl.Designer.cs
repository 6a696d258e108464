namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    partial class Express1AccountControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Release the resources needed for the dialog window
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Express1AccountControl));
            this.headerLabel = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.settleCheckbox = new System.Windows.Forms.CheckBox();
            this.storeControlPanel = new System.Windows.Forms.Panel();
            this.storeSelectionLabel = new System.Windows.Forms.Label();
            this.storeDropDown = new System.Windows.Forms.ComboBox();
            this.addStore = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.nullLabel = new System.Windows.Forms.Button();
            this.storeControlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.Location = new System.Drawing.Point(3, 3);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(105, 13);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = "Saturday Deliveries";
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(19, 22);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(417, 69);
            this.infoLabel.TabIndex = 8;
            this.infoLabel.Text = resources.GetString("infoLabel.Text");
            // 
            // settleCheckbox
            // 
            this.settleCheckbox.Location = new System.Drawing.Point(22, 97);
            this.settleCheckbox.Name = "settleCheckbox";
            this.settleCheckbox.Size = new System.Drawing.Size(424, 33);
            this.settleCheckbox.TabIndex = 0;
            this.settleCheckbox.Text = "Settle failed or refused Saturday deliveries in RenvaTia";
            this.settleCheckbox.UseVisualStyleBackColor = true;
            this.settleCheckbox.Click += new System.EventHandler(this.SettleSaturdayDelivery_CheckedChanged);
            // 
            // storeControlPanel
            // 
            this.storeControlPanel.Controls.Add(this.storeSelectionLabel);
            this.storeControlPanel.Controls.Add(this.storeDropDown);
            this.storeControlPanel.Controls.Add(this.addStore);
            this.storeControlPanel.Controls.Add(this.nullLabel);
            this.storeControlPanel.Enabled = false;
            this.storeControlPanel.Location = new System.Drawing.Point(7, 125);
            this.storeControlPanel.Name = "storeControlPanel";
            this.storeControlPanel.Size = new System.Drawing.Size(442, 34);
            this.storeControlPanel.TabIndex = 5;
            // 
            // storeSelectionLabel
            // 
            this.storeSelectionLabel.AutoSize = true;
            this.storeSelectionLabel.Location = new System.Drawing.Point(31, 10);
            this.storeSelectionLabel.Name = "storeSelectionLabel";
            this.storeSelectionLabel.Size = new System.Drawing.Size(96, 13);
            this.storeSelectionLabel.TabIndex = 1;
            this.storeSelectionLabel.Text = "Choose the store to import returns:";
            // 
            // storeDropDown
            // 
            this.storeDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.storeDropDown.FormattingEnabled = true;
            this.storeDropDown.Location = new System.Drawing.Point(305, 7);
            this.storeDropDown.Name = "storeDropDown";
            this.storeDropDown.Size = new System.Drawing.Size(122, 21);
            this.storeDropDown.TabIndex = 2;
            this.storeDropDown.Visible = false;
            this.storeDropDown.SelectedIndexChanged += new System.EventHandler(this.OnStoreChanged);
            // 
            // addStore
            // 
            this.addStore.AutoSize = true;
            this.addStore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.addStore.ForeColor = System.Drawing.Color.Blue;
            this.addStore.Location = new System.Drawing.Point(229, 10);
            this.addStore.Name = "addStore";
            this.addStore.Size = new System.Drawing.Size(69, 13);
            this.addStore.TabIndex = 7;
            this.addStore.Text = "Add or change store";
            this.addStore.Click += new System.EventHandler(this.OnStoreHelp);
            // 
            // nullLabel
            // 
            this.nullLabel.Location = new System.Drawing.Point(130, 5);
            this.nullLabel.Name = "nullLabel";
            this.nullLabel.Size = new System.Drawing.Size(94, 23);
            this.nullLabel.TabIndex = 3;
            this.nullLabel.Text = "Add Store...";
            this.nullLabel.UseVisualStyleBackColor = true;
            this.nullLabel.Click += new System.EventHandler(this.OnAddStore);
            // 
            // Express1AccountControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.storeControlPanel);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.settleCheckbox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ReturnsCarrierAccountControl";
            this.Size = new System.Drawing.Size(454, 162);
            this.storeControlPanel.ResumeLayout(false);
            this.storeControlPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.CheckBox settleCheckbox;
        private System.Windows.Forms.Panel storeControlPanel;
        private System.Windows.Forms.Label storeSelectionLabel;
        private System.Windows.Forms.ComboBox storeDropDown;
        private RenvaTia.UI.Controls.HyperlinkLabel addStore;
        private System.Windows.Forms.Button nullLabel;
    }
}
