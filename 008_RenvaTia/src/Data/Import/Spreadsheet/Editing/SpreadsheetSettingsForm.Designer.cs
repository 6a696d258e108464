using System;
using System.Windows.Forms;

namespace RenvaTia.Data.Import.Spreadsheet.Editing
{

	/// <summary>
	/// Options for spreadsheet column formatting
	/// </summary>
	partial class SpreadsheetSettingsForm : Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// On load
		/// </summary>
		void OnLoad(object sender, EventArgs e)
		{
			dateFormatComboBox.Items.Clear();
			dateFormatComboBox.Items.AddRange(SpreadsheetOptionLists.DateFormats);

			timeFormatComboBox.Items.Clear();
			timeFormatComboBox.Items.AddRange(SpreadsheetOptionLists.TimeFormats);

			decimalCombo.Items.Clear();
			decimalCombo.Items.AddRange(SpreadsheetOptionLists.DecimalFormats);

			TimeSpan offset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);

			currencyCombo.Items.Add(string.Format("{0} ({1})", offset > new TimeSpan(0) ? "+" : "-" , offset.ToString(@"hh\:mm")));
			currencyCombo.Items.Add("System Time Zone");

			dateFormatComboBox.Text = options.GetName();
			timeFormatComboBox.Text = options.GetDisplayName();
			decimalCombo.Text = options.GetDescription();
			currencyCombo.SelectedIndex = (int)options.GetFormat();
		}

		/// <summary>
		/// When OK is clicked
		/// </summary>
		void OnClickOK(object sender, EventArgs e)
		{
			options.SetName(dateFormatComboBox.Text);
			options.SetDisplayName(timeFormatComboBox.Text);
			options.SetDescription(decimalCombo.Text);
			options.SetFormat((DateStorageMode)currencyCombo.SelectedIndex);

			this.DialogResult = DialogResult.OK;
		}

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.Label();
			this.dateFormatComboBox = new System.Windows.Forms.ComboBox();
			this.timeFormatComboBox = new System.Windows.Forms.ComboBox();
			this.decimalCombo = new System.Windows.Forms.ComboBox();
			this.lblDecimalSeparator = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.Label();
			this.currencyCombo = new System.Windows.Forms.ComboBox();
			this.lblCurrencyTimeZone = new System.Windows.Forms.Label();
			this.groupDate = new System.Windows.Forms.Label();
			this.groupTime = new System.Windows.Forms.Label();
			this.timeFormatExamplesLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(264, 247);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 6;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(183, 247);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new EventHandler(this.OnClickOK);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(37, 158);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(280, 32);
			this.groupBox2.TabIndex = 32;
			this.groupBox2.Text = "When saving spreadsheets, values in time columns will be stored in this time zone." +
    "";
			// 
			// dateFormatComboBox
			// 
			this.dateFormatComboBox.FormattingEnabled = true;
			this.dateFormatComboBox.Location = new System.Drawing.Point(156, 34);
			this.dateFormatComboBox.Name = "dateFormatComboBox";
			this.dateFormatComboBox.Size = new System.Drawing.Size(146, 21);
			this.dateFormatComboBox.TabIndex = 29;
			this.dateFormatComboBox.Text = "m/d/yyyy";

			// 
			// timeFormatComboBox
			// 
			this.timeFormatComboBox.FormattingEnabled = true;
			this.timeFormatComboBox.Location = new System.Drawing.Point(112, 84);
			this.timeFormatComboBox.Name = "timeFormatComboBox";
			this.timeFormatComboBox.Size = new System.Drawing.Size(146, 21);
			this.timeFormatComboBox.TabIndex = 38;
			this.timeFormatComboBox.Text = "m/d/yyyy";

			// 
			// decimalCombo
			// 
			this.decimalCombo.FormattingEnabled = true;
			this.decimalCombo.Location = new System.Drawing.Point(112, 111);
			this.decimalCombo.Name = "decimalCombo";
			this.decimalCombo.Size = new System.Drawing.Size(146, 21);
			this.decimalCombo.TabIndex = 34;
			this.decimalCombo.Text = ".";
			// 
			// lblDecimalSeparator
			// 
			this.lblDecimalSeparator.AutoSize = true;
			this.lblDecimalSeparator.Location = new System.Drawing.Point(37, 114);
			this.lblDecimalSeparator.Name = "lblDecimalSeparator";
			this.lblDecimalSeparator.Size = new System.Drawing.Size(68, 13);
			this.lblDecimalSeparator.TabIndex = 35;
			this.lblDecimalSeparator.Text = "Decimal Mark:";
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(16, 13);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(148, 13);
			this.groupBox1.TabIndex = 36;
			this.groupBox1.Text = "Date and Time Formatting";
			// 
			// currencyCombo
			// 
			this.currencyCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.currencyCombo.FormattingEnabled = true;
			this.currencyCombo.Location = new System.Drawing.Point(57, 193);
			this.currencyCombo.Name = "currencyCombo";
			this.currencyCombo.Size = new System.Drawing.Size(131, 21);
			this.currencyCombo.TabIndex = 31;
			// 
			// lblCurrencyTimeZone
			// 
			this.lblCurrencyTimeZone.AutoSize = true;
			this.lblCurrencyTimeZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrencyTimeZone.Location = new System.Drawing.Point(16, 139);
			this.lblCurrencyTimeZone.Name = "lblCurrencyTimeZone";
			this.lblCurrencyTimeZone.Size = new System.Drawing.Size(66, 13);
			this.lblCurrencyTimeZone.TabIndex = 40;
			this.lblCurrencyTimeZone.Text = "Currency: ";
			// 
			// groupDate
			// 
			this.groupDate.AutoSize = true;
			this.groupDate.Location = new System.Drawing.Point(37, 37);
			this.groupDate.Name = "groupDate";
			this.groupDate.Size = new System.Drawing.Size(113, 13);
			this.groupDate.TabIndex = 33;
			this.groupDate.Text = "Date (m/d/yyyy):";
			// 
			// groupTime
			// 
			this.groupTime.AutoSize = true;
			this.groupTime.Location = new System.Drawing.Point(37, 87);
			this.groupTime.Name = "groupTime";
			this.groupTime.Size = new System.Drawing.Size(69, 13);
			this.groupTime.TabIndex = 39;
			this.groupTime.Text = "Time (m/d/yyyy):";
			// 
			// timeFormatExamplesLabel
			// 
			this.timeFormatExamplesLabel.AutoSize = true;
			this.timeFormatExamplesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.timeFormatExamplesLabel.Location = new System.Drawing.Point(16, 63);
			this.timeFormatExamplesLabel.Name = "timeFormatExamplesLabel";
			this.timeFormatExamplesLabel.Size = new System.Drawing.Size(144, 13);
			this.timeFormatExamplesLabel.TabIndex = 37;
			this.timeFormatExamplesLabel.Text = "Time Formatting Examples";
			// 
			// SpreadsheetSettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(351, 282);
			this.Controls.Add(this.lblCurrencyTimeZone);
			this.Controls.Add(this.groupTime);
			this.Controls.Add(this.timeFormatComboBox);
			this.Controls.Add(this.timeFormatExamplesLabel);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblDecimalSeparator);
			this.Controls.Add(this.decimalCombo);
			this.Controls.Add(this.groupDate);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.currencyCombo);
			this.Controls.Add(this.dateFormatComboBox);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SpreadsheetColumOptionsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Spreadsheet Options";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label groupBox2;
		private System.Windows.Forms.ComboBox dateFormatComboBox;
		private System.Windows.Forms.ComboBox timeFormatComboBox;
		private System.Windows.Forms.ComboBox decimalCombo;
		private System.Windows.Forms.Label lblDecimalSeparator;
		private System.Windows.Forms.Label groupBox1;
		private System.Windows.Forms.ComboBox currencyCombo;
		private System.Windows.Forms.Label lblCurrencyTimeZone;
		private System.Windows.Forms.Label groupDate;
		private System.Windows.Forms.Label groupTime;
		private System.Windows.Forms.Label timeFormatExamplesLabel;
	}
}
