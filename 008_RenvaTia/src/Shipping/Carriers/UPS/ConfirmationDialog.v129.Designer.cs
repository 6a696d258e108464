namespace RenvaTia.Shipping.Carriers.UPS
{
    partial class ConfirmationDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmationDialog));
            label1 = new System.Windows.Forms.Label();
            _buttonCancel = new System.Windows.Forms.Button();
            _buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(454, 125);
            label1.TabIndex = 0;
            label1.Text = resources.GetString("label1.Text");
            // 
            // _buttonCancel
            // 
            _buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _buttonCancel.Location = new System.Drawing.Point(387, 148);
            _buttonCancel.Name = "_buttonCancel";
            _buttonCancel.Size = new System.Drawing.Size(75, 23);
            _buttonCancel.TabIndex = 1;
            _buttonCancel.Text = "Cancel";
            _buttonCancel.UseVisualStyleBackColor = true;
            // 
            // _buttonOk
            // 
            _buttonOk.Location = new System.Drawing.Point(306, 148);
            _buttonOk.Name = "_buttonOk";
            _buttonOk.Size = new System.Drawing.Size(75, 23);
            _buttonOk.TabIndex = 2;
            _buttonOk.Text = "Continue";
            _buttonOk.UseVisualStyleBackColor = true;
            _buttonOk.Click += new System.EventHandler(OnClickButtonOk);
            // 
            // UpsInvoiceAuthUpdateDlg
            // 
            this.AcceptButton = _buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = _buttonCancel;
            this.ClientSize = new System.Drawing.Size(474, 181);
            this.Controls.Add(_buttonOk);
            this.Controls.Add(_buttonCancel);
            this.Controls.Add(label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpsInvoiceAuthUpdateDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UPS Invoice Authorization";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button _buttonCancel;
        private System.Windows.Forms.Button _buttonOk;
    }
}
