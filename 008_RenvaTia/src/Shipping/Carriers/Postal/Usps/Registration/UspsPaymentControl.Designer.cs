namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    partial class UspsPaymentControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UspsPaymentControl));
            this.labelPaymentMethod = new System.Windows.Forms.Label();
            this.labelPaymentMethodDescription = new System.Windows.Forms.Label();
            this.labelEnterPayment = new System.Windows.Forms.Label();
            this.comboBoxEnterPayment = new System.Windows.Forms.ComboBox();
            this.panelCreditCardInfo = new System.Windows.Forms.Panel();
            this.labelNote = new System.Windows.Forms.Label();
            this.labelNoteText = new System.Windows.Forms.Label();
            this.textBoxCardName = new System.Windows.Forms.TextBox();
            this.labelCardName = new System.Windows.Forms.Label();
            this.comboBoxCreditCardType = new System.Windows.Forms.ComboBox();
            this.labelCreditCardType = new System.Windows.Forms.Label();
            this.numericUpDownEcheckExpirationYear = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEcheckExpirationMonth = new System.Windows.Forms.NumericUpDown();
            this.labelYear = new System.Windows.Forms.Label();
            this.labelMonth = new System.Windows.Forms.Label();
            this.textBoxAccountNumber = new System.Windows.Forms.TextBox();
            this.labelExpiration = new System.Windows.Forms.Label();
            this.labelAccountNumber = new System.Windows.Forms.Label();
            this.panelECheck = new System.Windows.Forms.Panel();
            this.textBoxEcheckAccount = new System.Windows.Forms.TextBox();
            this.textBoxEcheckName = new System.Windows.Forms.TextBox();
            this.labelEcheckAccount = new System.Windows.Forms.Label();
            this.labelEcheckName = new System.Windows.Forms.Label();
            this.textBoxEcheckBankName = new System.Windows.Forms.TextBox();
            this.textBoxEcheckRouting = new System.Windows.Forms.TextBox();
            this.labelEcheckBankName = new System.Windows.Forms.Label();
            this.labelEcheckRouting = new System.Windows.Forms.Label();
            this.comboBoxECheckAccountType = new System.Windows.Forms.ComboBox();
            this.labelEcheckAccountType = new System.Windows.Forms.Label();
            this.textBoxCvn = new System.Windows.Forms.TextBox();
            this.labelCvn = new System.Windows.Forms.Label();
            this.panelCreditCardInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEcheckExpirationYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEcheckExpirationMonth)).BeginInit();
            this.panelECheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPaymentMethod
            // 
            this.labelPaymentMethod.AutoSize = true;
            this.labelPaymentMethod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaymentMethod.Location = new System.Drawing.Point(3, 0);
            this.labelPaymentMethod.Name = "labelPaymentMethod";
            this.labelPaymentMethod.Size = new System.Drawing.Size(202, 13);
            this.labelPaymentMethod.TabIndex = 0;
            this.labelPaymentMethod.Text = "Payment Method";
            // 
            // labelPaymentMethodDescription
            // 
            this.labelPaymentMethodDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelPaymentMethodDescription.Location = new System.Drawing.Point(21, 21);
            this.labelPaymentMethodDescription.Name = "labelPaymentMethodDescription";
            this.labelPaymentMethodDescription.Size = new System.Drawing.Size(377, 56);
            this.labelPaymentMethodDescription.TabIndex = 1;
            this.labelPaymentMethodDescription.Text = resources.GetString("labelPaymentMethodDescription.Text");
            // 
            // labelEnterPayment
            // 
            this.labelEnterPayment.AutoSize = true;
            this.labelEnterPayment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelEnterPayment.Location = new System.Drawing.Point(11, 504);
            this.labelEnterPayment.Name = "labelEnterPayment";
            this.labelEnterPayment.Size = new System.Drawing.Size(105, 13);
            this.labelEnterPayment.TabIndex = 2;
            this.labelEnterPayment.Text = "Payment type:";
            this.labelEnterPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEnterPayment.Visible = false;
            // 
            // comboBoxEnterPayment
            // 
            this.comboBoxEnterPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEnterPayment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEnterPayment.FormattingEnabled = true;
            this.comboBoxEnterPayment.Location = new System.Drawing.Point(120, 500);
            this.comboBoxEnterPayment.Name = "comboBoxEnterPayment";
            this.comboBoxEnterPayment.Size = new System.Drawing.Size(148, 21);
            this.comboBoxEnterPayment.TabIndex = 3;
            this.comboBoxEnterPayment.Visible = false;
            this.comboBoxEnterPayment.SelectedIndexChanged += new System.EventHandler(this.OnPaymentTypeChanged);
            // 
            // panelCreditCardInfo
            // 
            this.panelCreditCardInfo.Controls.Add(this.textBoxCvn);
            this.panelCreditCardInfo.Controls.Add(this.labelCvn);
            this.panelCreditCardInfo.Controls.Add(this.labelNote);
            this.panelCreditCardInfo.Controls.Add(this.labelNoteText);
            this.panelCreditCardInfo.Controls.Add(this.textBoxCardName);
            this.panelCreditCardInfo.Controls.Add(this.labelCardName);
            this.panelCreditCardInfo.Controls.Add(this.comboBoxCreditCardType);
            this.panelCreditCardInfo.Controls.Add(this.labelCreditCardType);
            this.panelCreditCardInfo.Controls.Add(this.numericUpDownEcheckExpirationYear);
            this.panelCreditCardInfo.Controls.Add(this.numericUpDownEcheckExpirationMonth);
            this.panelCreditCardInfo.Controls.Add(this.labelYear);
            this.panelCreditCardInfo.Controls.Add(this.labelMonth);
            this.panelCreditCardInfo.Controls.Add(this.textBoxAccountNumber);
            this.panelCreditCardInfo.Controls.Add(this.labelExpiration);
            this.panelCreditCardInfo.Controls.Add(this.labelAccountNumber);
            this.panelCreditCardInfo.Location = new System.Drawing.Point(15, 80);
            this.panelCreditCardInfo.Name = "panelCreditCardInfo";
            this.panelCreditCardInfo.Size = new System.Drawing.Size(383, 229);
            this.panelCreditCardInfo.TabIndex = 4;
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelNote.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelNote.Location = new System.Drawing.Point(17, 155);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(34, 13);
            this.labelNote.TabIndex = 12;
            this.labelNote.Text = "Note:";
            // 
            // labelNoteText
            // 
            this.labelNoteText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelNoteText.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelNoteText.Location = new System.Drawing.Point(53, 155);
            this.labelNoteText.Name = "labelNoteText";
            this.labelNoteText.Size = new System.Drawing.Size(326, 72);
            this.labelNoteText.TabIndex = 0;
            this.labelNoteText.Text = resources.GetString("labelNoteText.Text");
            // 
            // textBoxCardName
            // 
            this.textBoxCardName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxCardName.Location = new System.Drawing.Point(123, 31);
            this.textBoxCardName.Name = "textBoxCardName";
            this.textBoxCardName.Size = new System.Drawing.Size(149, 21);
            this.textBoxCardName.TabIndex = 4;
            // 
            // labelCardName
            // 
            this.labelCardName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelCardName.Location = new System.Drawing.Point(2, 30);
            this.labelCardName.Name = "labelCardName";
            this.labelCardName.Size = new System.Drawing.Size(114, 21);
            this.labelCardName.TabIndex = 3;
            this.labelCardName.Text = "Name on card:";
            this.labelCardName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxCreditCardType
            // 
            this.comboBoxCreditCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCreditCardType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxCreditCardType.FormattingEnabled = true;
            this.comboBoxCreditCardType.Location = new System.Drawing.Point(122, 4);
            this.comboBoxCreditCardType.Name = "comboBoxCreditCardType";
            this.comboBoxCreditCardType.Size = new System.Drawing.Size(148, 21);
            this.comboBoxCreditCardType.TabIndex = 2;
            // 
            // labelCreditCardType
            // 
            this.labelCreditCardType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelCreditCardType.Location = new System.Drawing.Point(25, 6);
            this.labelCreditCardType.Name = "labelCreditCardType";
            this.labelCreditCardType.Size = new System.Drawing.Size(91, 17);
            this.labelCreditCardType.TabIndex = 1;
            this.labelCreditCardType.Text = "Card type:";
            this.labelCreditCardType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownEcheckExpirationYear
            // 
            this.numericUpDownEcheckExpirationYear.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.numericUpDownEcheckExpirationYear.Location = new System.Drawing.Point(161, 85);
            this.numericUpDownEcheckExpirationYear.Name = "numericUpDownEcheckExpirationYear";
            this.numericUpDownEcheckExpirationYear.Size = new System.Drawing.Size(45, 21);
            this.numericUpDownEcheckExpirationYear.TabIndex = 9;
            this.numericUpDownEcheckExpirationYear.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // numericUpDownEcheckExpirationMonth
            // 
            this.numericUpDownEcheckExpirationMonth.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.numericUpDownEcheckExpirationMonth.Location = new System.Drawing.Point(123, 85);
            this.numericUpDownEcheckExpirationMonth.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.numericUpDownEcheckExpirationMonth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownEcheckExpirationMonth.Name = "numericUpDownEcheckExpirationMonth";
            this.numericUpDownEcheckExpirationMonth.Size = new System.Drawing.Size(32, 21);
            this.numericUpDownEcheckExpirationMonth.TabIndex = 8;
            this.numericUpDownEcheckExpirationMonth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelYear.Location = new System.Drawing.Point(163, 108);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(29, 13);
            this.labelYear.TabIndex = 11;
            this.labelYear.Text = "Year";
            this.labelYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMonth
            // 
            this.labelMonth.AutoSize = true;
            this.labelMonth.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelMonth.Location = new System.Drawing.Point(120, 108);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.Size = new System.Drawing.Size(37, 13);
            this.labelMonth.TabIndex = 10;
            this.labelMonth.Text = "Month";
            this.labelMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAccountNumber
            // 
            this.textBoxAccountNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxAccountNumber.Location = new System.Drawing.Point(123, 58);
            this.textBoxAccountNumber.Name = "textBoxAccountNumber";
            this.textBoxAccountNumber.Size = new System.Drawing.Size(148, 21);
            this.textBoxAccountNumber.TabIndex = 6;
            // 
            // labelExpiration
            // 
            this.labelExpiration.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelExpiration.Location = new System.Drawing.Point(28, 85);
            this.labelExpiration.Name = "labelExpiration";
            this.labelExpiration.Size = new System.Drawing.Size(91, 19);
            this.labelExpiration.TabIndex = 7;
            this.labelExpiration.Text = "Expiration:";
            this.labelExpiration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAccountNumber
            // 
            this.labelAccountNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelAccountNumber.Location = new System.Drawing.Point(4, 59);
            this.labelAccountNumber.Name = "labelAccountNumber";
            this.labelAccountNumber.Size = new System.Drawing.Size(115, 17);
            this.labelAccountNumber.TabIndex = 5;
            this.labelAccountNumber.Text = "Card number:";
            this.labelAccountNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelECheck
            // 
            this.panelECheck.Controls.Add(this.textBoxEcheckAccount);
            this.panelECheck.Controls.Add(this.textBoxEcheckName);
            this.panelECheck.Controls.Add(this.labelEcheckAccount);
            this.panelECheck.Controls.Add(this.labelEcheckName);
            this.panelECheck.Controls.Add(this.textBoxEcheckBankName);
            this.panelECheck.Controls.Add(this.textBoxEcheckRouting);
            this.panelECheck.Controls.Add(this.labelEcheckBankName);
            this.panelECheck.Controls.Add(this.labelEcheckRouting);
            this.panelECheck.Controls.Add(this.comboBoxECheckAccountType);
            this.panelECheck.Controls.Add(this.labelEcheckAccountType);
            this.panelECheck.Location = new System.Drawing.Point(14, 315);
            this.panelECheck.Name = "panelECheck";
            this.panelECheck.Size = new System.Drawing.Size(383, 173);
            this.panelECheck.TabIndex = 5;
            this.panelECheck.Visible = false;
            // 
            // textBoxEcheckAccount
            // 
            this.textBoxEcheckAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxEcheckAccount.Location = new System.Drawing.Point(121, 66);
            this.textBoxEcheckAccount.Name = "textBoxEcheckAccount";
            this.textBoxEcheckAccount.Size = new System.Drawing.Size(149, 21);
            this.textBoxEcheckAccount.TabIndex = 5;
            // 
            // textBoxEcheckName
            // 
            this.textBoxEcheckName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxEcheckName.Location = new System.Drawing.Point(122, 123);
            this.textBoxEcheckName.Name = "textBoxEcheckName";
            this.textBoxEcheckName.Size = new System.Drawing.Size(149, 21);
            this.textBoxEcheckName.TabIndex = 9;
            // 
            // labelEcheckAccount
            // 
            this.labelEcheckAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelEcheckAccount.Location = new System.Drawing.Point(13, 65);
            this.labelEcheckAccount.Name = "labelEcheckAccount";
            this.labelEcheckAccount.Size = new System.Drawing.Size(102, 21);
            this.labelEcheckAccount.TabIndex = 4;
            this.labelEcheckAccount.Text = "Account number:";
            this.labelEcheckAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEcheckName
            // 
            this.labelEcheckName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelEcheckName.Location = new System.Drawing.Point(1, 122);
            this.labelEcheckName.Name = "labelEcheckName";
            this.labelEcheckName.Size = new System.Drawing.Size(114, 21);
            this.labelEcheckName.TabIndex = 8;
            this.labelEcheckName.Text = "Account holder:";
            this.labelEcheckName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEcheckBankName
            // 
            this.textBoxEcheckBankName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxEcheckBankName.Location = new System.Drawing.Point(121, 38);
            this.textBoxEcheckBankName.Name = "textBoxEcheckBankName";
            this.textBoxEcheckBankName.Size = new System.Drawing.Size(149, 21);
            this.textBoxEcheckBankName.TabIndex = 3;
            // 
            // textBoxEcheckRouting
            // 
            this.textBoxEcheckRouting.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxEcheckRouting.Location = new System.Drawing.Point(122, 96);
            this.textBoxEcheckRouting.Name = "textBoxEcheckRouting";
            this.textBoxEcheckRouting.Size = new System.Drawing.Size(149, 21);
            this.textBoxEcheckRouting.TabIndex = 7;
            // 
            // labelEcheckBankName
            // 
            this.labelEcheckBankName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelEcheckBankName.Location = new System.Drawing.Point(47, 37);
            this.labelEcheckBankName.Name = "labelEcheckBankName";
            this.labelEcheckBankName.Size = new System.Drawing.Size(68, 21);
            this.labelEcheckBankName.TabIndex = 2;
            this.labelEcheckBankName.Text = "Bank name:";
            this.labelEcheckBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEcheckRouting
            // 
            this.labelEcheckRouting.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelEcheckRouting.Location = new System.Drawing.Point(20, 95);
            this.labelEcheckRouting.Name = "labelEcheckRouting";
            this.labelEcheckRouting.Size = new System.Drawing.Size(95, 21);
            this.labelEcheckRouting.TabIndex = 6;
            this.labelEcheckRouting.Text = "Routing number:";
            this.labelEcheckRouting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxECheckAccountType
            // 
            this.comboBoxECheckAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxECheckAccountType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxECheckAccountType.FormattingEnabled = true;
            this.comboBoxECheckAccountType.Location = new System.Drawing.Point(121, 9);
            this.comboBoxECheckAccountType.Name = "comboBoxECheckAccountType";
            this.comboBoxECheckAccountType.Size = new System.Drawing.Size(149, 21);
            this.comboBoxECheckAccountType.TabIndex = 1;
            // 
            // labelEcheckAccountType
            // 
            this.labelEcheckAccountType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelEcheckAccountType.Location = new System.Drawing.Point(31, 9);
            this.labelEcheckAccountType.Name = "labelEcheckAccountType";
            this.labelEcheckAccountType.Size = new System.Drawing.Size(84, 21);
            this.labelEcheckAccountType.TabIndex = 0;
            this.labelEcheckAccountType.Text = "Account type:";
            this.labelEcheckAccountType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCvn
            // 
            this.textBoxCvn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxCvn.Location = new System.Drawing.Point(123, 124);
            this.textBoxCvn.Name = "textBoxCvn";
            this.textBoxCvn.Size = new System.Drawing.Size(148, 21);
            this.textBoxCvn.TabIndex = 15;
            // 
            // labelCvn
            // 
            this.labelCvn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelCvn.Location = new System.Drawing.Point(4, 125);
            this.labelCvn.Name = "labelCvn";
            this.labelCvn.Size = new System.Drawing.Size(115, 17);
            this.labelCvn.TabIndex = 14;
            this.labelCvn.Text = "Security code:";
            this.labelCvn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UspsPaymentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelECheck);
            this.Controls.Add(this.comboBoxEnterPayment);
            this.Controls.Add(this.labelEnterPayment);
            this.Controls.Add(this.labelPaymentMethodDescription);
            this.Controls.Add(this.labelPaymentMethod);
            this.Controls.Add(this.panelCreditCardInfo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "UspsPaymentControl";
            this.Size = new System.Drawing.Size(401, 532);
            this.Load += new System.EventHandler(this.OnLoad);
            this.panelCreditCardInfo.ResumeLayout(false);
            this.panelCreditCardInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEcheckExpirationYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEcheckExpirationMonth)).EndInit();
            this.panelECheck.ResumeLayout(false);
            this.panelECheck.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelPaymentMethod;
        private System.Windows.Forms.Label labelPaymentMethodDescription;
        private System.Windows.Forms.Label labelEnterPayment;
        private System.Windows.Forms.ComboBox comboBoxEnterPayment;
        private System.Windows.Forms.Panel panelCreditCardInfo;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.Label labelMonth;
        private System.Windows.Forms.TextBox textBoxAccountNumber;
        private System.Windows.Forms.Label labelExpiration;
        private System.Windows.Forms.Label labelAccountNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownEcheckExpirationMonth;
        private System.Windows.Forms.NumericUpDown numericUpDownEcheckExpirationYear;
        private System.Windows.Forms.Panel panelECheck;
        private System.Windows.Forms.Label labelEcheckAccountType;
        private System.Windows.Forms.ComboBox comboBoxECheckAccountType;
        private System.Windows.Forms.TextBox textBoxEcheckBankName;
        private System.Windows.Forms.Label labelEcheckBankName;
        private System.Windows.Forms.TextBox textBoxEcheckAccount;
        private System.Windows.Forms.Label labelEcheckAccount;
        private System.Windows.Forms.TextBox textBoxEcheckRouting;
        private System.Windows.Forms.Label labelEcheckRouting;
        private System.Windows.Forms.TextBox textBoxEcheckName;
        private System.Windows.Forms.Label labelEcheckName;
        private System.Windows.Forms.ComboBox comboBoxCreditCardType;
        private System.Windows.Forms.Label labelCreditCardType;
        private System.Windows.Forms.TextBox textBoxCardName;
        private System.Windows.Forms.Label labelCardName;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.Label labelNoteText;
        private System.Windows.Forms.TextBox textBoxCvn;
        private System.Windows.Forms.Label labelCvn;
    }
}
