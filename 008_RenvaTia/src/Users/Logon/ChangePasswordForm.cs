/*
 * Shows a fixed-size modal dialog that takes a new password twice and closes with OK only when
 * both entries match. Both text boxes share one TextChanged handler, which turns on the OK button
 * that starts disabled. The OK click compares the two texts and either shows an error or sets
 * DialogResult. Callers read NewPassword after ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Utility;

namespace RenvaTia.Users.Logon
{
    /// <summary>
    /// Form used to enter a new password
    /// </summary>
    public class ChangePasswordForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Button okButton;
        private Button cancelButton;
        private Label labelConfirm;
        private TextBox passwordText;
        private Label labelPassword;
        private TextBox confirmText;
        private FieldLengthProvider fieldLengthProvider;

        /// <summary>
        /// Public constructor
        /// </summary>
        public ChangePasswordForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the new password the user entered
        /// </summary>
        public string NewPassword
        {
            // Reads only the first box. It matches the confirmation only when OnClick has set
            // DialogResult to OK.
            get { return passwordText.Text; }
        }

        /// <summary>
        /// Text of a password box has changed
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            // Any edit in either box turns on OK, and nothing here turns it off again.
            okButton.Enabled = true;
        }

        /// <summary>
        /// Validate the passwords entered match
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            // Uses an ordinal comparison. On a mismatch DialogResult stays unset, so the dialog
            // stays open for the user to correct the entries.
            if (passwordText.Text != confirmText.Text)
            {
                MessageHelper.ShowError(this, "The new password and confirmation must match.");
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the controls of the form
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            okButton = new Button();
            cancelButton = new Button();
            labelConfirm = new Label();
            passwordText = new TextBox();
            labelPassword = new Label();
            confirmText = new TextBox();
            fieldLengthProvider = new FieldLengthProvider(components);
            ((System.ComponentModel.ISupportInitialize) fieldLengthProvider).BeginInit();
            SuspendLayout();
            //
            // okButton
            //
            okButton.Enabled = false;
            okButton.Location = new Point(191, 66);
            okButton.Name = "";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 2;
            okButton.Text = "";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(OnClick);
            //
            // cancelButton
            //
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(272, 66);
            cancelButton.Name = "";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "";
            cancelButton.UseVisualStyleBackColor = true;
            //
            // labelConfirm
            //
            labelConfirm.AutoSize = true;
            labelConfirm.Location = new Point(3, 42);
            labelConfirm.Name = "";
            labelConfirm.Size = new Size(95, 13);
            labelConfirm.TabIndex = 190;
            labelConfirm.Text = "";
            //
            // passwordText
            //
            passwordText.Location = new Point(104, 12);
            fieldLengthProvider.SetMaxLengthSource(passwordText, EntityFieldLengthSource.UserPassword);
            passwordText.Name = "";
            passwordText.Size = new Size(243, 21);
            passwordText.TabIndex = 0;
            passwordText.UseSystemPasswordChar = true;
            passwordText.TextChanged += new EventHandler(OnTextChanged);
            //
            // labelPassword
            //
            labelPassword.AutoSize = true;
            labelPassword.Location = new Point(41, 15);
            labelPassword.Name = "";
            labelPassword.Size = new Size(57, 13);
            labelPassword.TabIndex = 189;
            labelPassword.Text = "";
            //
            // confirmText
            //
            confirmText.Location = new Point(104, 39);
            fieldLengthProvider.SetMaxLengthSource(confirmText, EntityFieldLengthSource.UserPassword);
            confirmText.Name = "";
            confirmText.Size = new Size(243, 21);
            confirmText.TabIndex = 1;
            confirmText.UseSystemPasswordChar = true;
            confirmText.TextChanged += new EventHandler(OnTextChanged);
            //
            // ChangePasswordForm
            //
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(358, 99);
            Controls.Add(labelConfirm);
            Controls.Add(passwordText);
            Controls.Add(labelPassword);
            Controls.Add(confirmText);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            ((System.ComponentModel.ISupportInitialize) fieldLengthProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
