/*
 * Modal dialog that collects a new password in two masked text boxes and returns the first box's
 * text through NewPassword. OK starts disabled and is enabled by the first edit in either box.
 * Enter maps to OK, and Escape maps to Cancel, which closes the dialog with DialogResult.Cancel. A
 * caller should read NewPassword after ShowDialog returns and before the form is disposed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Dialog for entering a new password
/// </summary>
public partial class ChangePasswordForm : Form
{
    System.ComponentModel.IContainer components;
    System.Windows.Forms.Button okButton;
    System.Windows.Forms.Button cancelButton;
    System.Windows.Forms.Label confirmPasswordLabel;
    System.Windows.Forms.TextBox passwordTextBox;
    System.Windows.Forms.Label passwordLabel;
    System.Windows.Forms.TextBox confirmPasswordTextBox;
    ComponentHelper componentHelper;

    /// <summary>
    /// Constructor
    /// </summary>
    public ChangePasswordForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The password
    /// </summary>
    public string NewPassword()
    {
        return passwordTextBox.Text;
    }

    /// <summary>
    /// Password value was changed
    /// </summary>
    void OnPasswordTextChanged(object sender, System.EventArgs e)
    {
        // Both boxes' TextChanged events land here, so any edit turns OK on, including clearing a
        // box. Nothing in this handler turns it back off.
        okButton.Enabled = true;
    }

    /// <summary>
    /// Clean up everything
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The components container owns componentHelper, so disposing it here also releases that
        // helper.
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.confirmPasswordLabel = new System.Windows.Forms.Label();
        this.passwordTextBox = new System.Windows.Forms.TextBox();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.confirmPasswordTextBox = new System.Windows.Forms.TextBox();
        this.componentHelper = new ComponentHelper(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.componentHelper)).BeginInit();
        this.SuspendLayout();
        //
        // okButton
        //
        this.okButton.Enabled = false;
        this.okButton.Location = new System.Drawing.Point(191, 66);
        this.okButton.Name = LookupTable.a("ᓘᓔ");
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 2;
        this.okButton.Text = LookupTable.a("ᒸᒴ");
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.b);
        //
        // cancelButton
        //
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(272, 66);
        this.cancelButton.Name = LookupTable.a("ᓌᓊᓗᓌᓎᓕ");
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = LookupTable.a("ᒬᓊᓗᓌᓎᓕ");
        this.cancelButton.UseVisualStyleBackColor = true;
        //
        // confirmPasswordLabel
        //
        this.confirmPasswordLabel.AutoSize = true;
        this.confirmPasswordLabel.Location = new System.Drawing.Point(3, 42);
        this.confirmPasswordLabel.Name = LookupTable.a("ᓕᓊᓋᓎᓕᒟ");
        this.confirmPasswordLabel.Size = new System.Drawing.Size(95, 13);
        this.confirmPasswordLabel.TabIndex = 190;
        this.confirmPasswordLabel.Text = LookupTable.a("ᒻᓎᓝᓢᓙᓎᒉᓙᓊᓜᓜᓠᓘᓛᓍᒣ");
        //
        // passwordTextBox
        //
        this.passwordTextBox.Location = new System.Drawing.Point(104, 12);
        this.componentHelper.a(this.passwordTextBox, 44);
        this.passwordTextBox.Name = LookupTable.a("ᓙᓊᓜᓜᓠᓘᓛᓍ");
        this.passwordTextBox.Size = new System.Drawing.Size(243, 21);
        this.passwordTextBox.TabIndex = 0;
        this.passwordTextBox.UseSystemPasswordChar = true;
        this.passwordTextBox.TextChanged += new System.EventHandler(this.OnPasswordTextChanged);
        //
        // passwordLabel
        //
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.Location = new System.Drawing.Point(41, 15);
        this.passwordLabel.Name = LookupTable.a("ᓕᓊᓋᓎᓕᒡ");
        this.passwordLabel.Size = new System.Drawing.Size(57, 13);
        this.passwordLabel.TabIndex = 189;
        this.passwordLabel.Text = LookupTable.a("ᒹᓊᓜᓜᓠᓘᓛᓍᒣ");
        //
        // confirmPasswordTextBox
        //
        this.confirmPasswordTextBox.Location = new System.Drawing.Point(104, 39);
        this.componentHelper.a(this.confirmPasswordTextBox, 44);
        this.confirmPasswordTextBox.Name = LookupTable.a("ᓙᓊᓜᓜᓠᓘᓛᓍᒪᓐᓊᓒᓗ");
        this.confirmPasswordTextBox.Size = new System.Drawing.Size(243, 21);
        this.confirmPasswordTextBox.TabIndex = 1;
        this.confirmPasswordTextBox.UseSystemPasswordChar = true;
        this.confirmPasswordTextBox.TextChanged += new System.EventHandler(this.OnPasswordTextChanged);
        //
        // ChangePasswordForm
        //
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(358, 99);
        this.Controls.Add(this.confirmPasswordLabel);
        this.Controls.Add(this.passwordTextBox);
        this.Controls.Add(this.passwordLabel);
        this.Controls.Add(this.confirmPasswordTextBox);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Font = new System.Drawing.Font(LookupTable.a("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = LookupTable.a("ᒾᓜᓎᓛᒬᓑᓊᓗᓐᓎᒹᓊᓜᓜᓠᓘᓛᓍᒭᓕᓐ");
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = LookupTable.a("ᒬᓑᓊᓗᓐᓎᒉᒹᓊᓜᓜᓠᓘᓛᓍ");
        ((System.ComponentModel.ISupportInitialize)(this.componentHelper)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
