namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// UserControl for editing package verbal confirmation data
    /// </summary>
    partial class UpsVerbalConfirmationControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            RenvaTia.Data.Utility.FieldLengthProvider entityFieldLengthProvider;
            this.components = new System.ComponentModel.Container();
            this.verbalConfirmationName = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.verbalConfirmationPhone = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.verbalConfirmationPhoneExtension = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.verbalConfirmationEnabled =  new System.Windows.Forms.CheckBox();
            this.contactNameLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            entityFieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(entityFieldLengthProvider)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(78, 13);
            label1.TabIndex = 0;
            label1.Text = "Name:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(81, 13);
            label2.TabIndex = 0;
            label2.Text = "Phone Number:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label4.Location = new System.Drawing.Point(177, 40);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(18, 13);
            label4.TabIndex = 0;
            label4.Text = "Ext:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // verbalConfirmationName
            // 
            this.verbalConfirmationName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.SetColumnSpan(this.verbalConfirmationName, 3);
            this.verbalConfirmationName.Location = new System.Drawing.Point(90, 5);
            entityFieldLengthProvider.SetMaxLengthSource(this.verbalConfirmationName, RenvaTia.Data.Utility.EntityFieldLengthSource.UpsContactName);
            this.verbalConfirmationName.Name = "verbalConfirmationName";
            this.verbalConfirmationName.Size = new System.Drawing.Size(154, 20);
            this.verbalConfirmationName.TabIndex = 1;
            // 
            // verbalConfirmationPhone
            // 
            this.verbalConfirmationPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.verbalConfirmationPhone.Location = new System.Drawing.Point(90, 36);
            entityFieldLengthProvider.SetMaxLengthSource(this.verbalConfirmationPhone, RenvaTia.Data.Utility.EntityFieldLengthSource.UpsContactPhoneNumber);
            this.verbalConfirmationPhone.Name = "verbalConfirmationPhone";
            this.verbalConfirmationPhone.Size = new System.Drawing.Size(81, 20);
            this.verbalConfirmationPhone.TabIndex = 2;
            // 
            // verbalConfirmationPhoneExtension
            // 
            this.verbalConfirmationPhoneExtension.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.verbalConfirmationPhoneExtension.Location = new System.Drawing.Point(201, 36);
            entityFieldLengthProvider.SetMaxLengthSource(this.verbalConfirmationPhoneExtension, RenvaTia.Data.Utility.EntityFieldLengthSource.UpsContactPhoneExtension);
            this.verbalConfirmationPhoneExtension.MinimumSize = new System.Drawing.Size(30, 4);
            this.verbalConfirmationPhoneExtension.Name = "verbalConfirmationPhoneExtension";
            this.verbalConfirmationPhoneExtension.Size = new System.Drawing.Size(43, 20);
            this.verbalConfirmationPhoneExtension.TabIndex = 3;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Controls.Add(label1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.verbalConfirmationName, 1, 0);
            this.tableLayoutPanel.Controls.Add(label2, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.verbalConfirmationPhone, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.verbalConfirmationPhoneExtension, 3, 1);
            this.tableLayoutPanel.Controls.Add(label4, 2, 1);
            this.tableLayoutPanel.Location = new System.Drawing.Point(104, 15);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(247, 62);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // verbalConfirmationEnabled
            // 
            this.verbalConfirmationEnabled.AutoSize = true;
            this.verbalConfirmationEnabled.Location = new System.Drawing.Point(110, 0);
            this.verbalConfirmationEnabled.Name = "verbalConfirmationEnabled";
            this.verbalConfirmationEnabled.Size = new System.Drawing.Size(201, 17);
            this.verbalConfirmationEnabled.TabIndex = 0;
            this.verbalConfirmationEnabled.Text = "Use UPS backup on failed delivery";
            this.verbalConfirmationEnabled.UseVisualStyleBackColor = true;
            this.verbalConfirmationEnabled.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
            // 
            // nameLabel
            // 
            this.contactNameLabel.AutoSize = true;
            this.contactNameLabel.Location = new System.Drawing.Point(3, 1);
            this.contactNameLabel.Name = "nameLabel";
            this.contactNameLabel.Size = new System.Drawing.Size(101, 13);
            this.contactNameLabel.TabIndex = 11;
            this.contactNameLabel.Text = "Verbal Confirmation:";
            this.contactNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // VerbalConfirmationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.verbalConfirmationEnabled);
            this.Controls.Add(this.contactNameLabel);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "VerbalConfirmationControl";
            this.Size = new System.Drawing.Size(353, 80);
            ((System.ComponentModel.ISupportInitialize)(entityFieldLengthProvider)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Contact name
		/// </summary>
		private RenvaTia.UI.Controls.EnhancedTextBox verbalConfirmationName;

		/// <summary>
		/// Phone number
		/// </summary>
		private RenvaTia.UI.Controls.EnhancedTextBox verbalConfirmationPhone;

		/// <summary>
		/// Phone extension
		/// </summary>
		private RenvaTia.UI.Controls.EnhancedTextBox verbalConfirmationPhoneExtension;

		/// <summary>
		/// Panel holding the actual contact controls, so that they can be grayed out when unchecking the
		/// verbal confirmation checkbox
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

		/// <summary>
		/// Checkbox for enabling or disabling this control
		/// </summary>
		private System.Windows.Forms.CheckBox verbalConfirmationEnabled;
		private System.Windows.Forms.Label contactNameLabel;
    }
}
