/*
 * Login dialog that lays out a user name field, a masked password, a remember check box and
 * OK/Cancel buttons. It also has two clickable labels that each open their own help dialog
 * modally. The user name text box and drop-down list occupy the same position and share tab index
 * 0.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Dialog for logging a user in
/// </summary>
partial class LoginForm : Form
{
    IContainer components;
    System.Windows.Forms.PictureBox pictureBox;
    System.Windows.Forms.Label userNameLabel;
    TextBox userNameTextBox;
    TextBox passwordTextBox;
    Label passwordLabel;
    CheckBox rememberCheckBox;
    Button okButton;
    Button cancelButton;
    ComboBox userNameComboBox;
    Label forgotUserNameLink;
    Label forgotPasswordLink;
    ComponentHelper componentHelper;
    InfoIcon infoIcon;
    public LoginForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Shows the dialog modally and ignores its result. The using block disposes it once the user
    /// closes it.
    /// </summary>
    private void OnForgotUserName(object sender, EventArgs e)
    {
        using (ForgotUserNameForm dlg = new ForgotUserNameForm())
        {
            dlg.ShowDialog();
        }
    }
    /// <summary>
    /// Same pattern as OnForgotUserName: a modal dialog whose result is ignored, disposed on close.
    /// </summary>
    private void OnForgotPassword(object sender, EventArgs e)
    {
        using (ForgotPasswordForm dlg = new ForgotPasswordForm())
        {
            dlg.ShowDialog();
        }
    }
    /// <summary>
    /// Disposing components also releases componentHelper, which was created with that container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.components = new Container();
        this.pictureBox = new System.Windows.Forms.PictureBox();
        this.userNameLabel = new System.Windows.Forms.Label();
        this.userNameTextBox = new System.Windows.Forms.TextBox();
        this.passwordTextBox = new System.Windows.Forms.TextBox();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.rememberCheckBox = new System.Windows.Forms.CheckBox();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.userNameComboBox = new System.Windows.Forms.ComboBox();
        this.forgotUserNameLink = new System.Windows.Forms.Label();
        this.forgotPasswordLink = new System.Windows.Forms.Label();
        this.componentHelper = new ComponentHelper(this.components);
        this.infoIcon = new InfoIcon();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.componentHelper)).BeginInit();
        this.SuspendLayout();
        // 
        // pictureBox
        // 
        this.pictureBox.Cursor = System.Windows.Forms.Cursors.Default;
        this.pictureBox.Image = global::RenvaTia.Properties.Resources.hr();
        this.pictureBox.Location = new System.Drawing.Point(9, 18);
        this.pictureBox.Name = LookupTable.a("ᓑᓎᓊᓍᓎᓛᒲᓖᓊᓐᓎ");
        this.pictureBox.Size = new System.Drawing.Size(48, 48);
        this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureBox.TabIndex = 5;
        this.pictureBox.TabStop = false;
        // 
        // userNameLabel
        // 
        this.userNameLabel.AutoSize = true;
        this.userNameLabel.Location = new System.Drawing.Point(71, 18);
        this.userNameLabel.Name = LookupTable.a("ᓕᓊᓋᓎᓕᒾᓜᓎᓛᓗᓊᓖᓎ");
        this.userNameLabel.Size = new System.Drawing.Size(59, 13);
        this.userNameLabel.TabIndex = 160;
        this.userNameLabel.Text = LookupTable.a("ᒾᓜᓎᓛᓗᓊᓖᓎᒣ");
        // 
        // userNameTextBox
        // 
        this.userNameTextBox.Location = new System.Drawing.Point(136, 15);
        this.componentHelper.a(this.userNameTextBox, 4);
        this.userNameTextBox.Name = LookupTable.a("ᓞᓜᓎᓛᓗᓊᓖᓎ");
        this.userNameTextBox.Size = new System.Drawing.Size(245, 21);
        this.userNameTextBox.TabIndex = 0;
        // 
        // passwordTextBox
        // 
        this.passwordTextBox.Location = new System.Drawing.Point(136, 42);
        this.componentHelper.a(this.passwordTextBox, 44);
        this.passwordTextBox.Name = LookupTable.a("ᓙᓊᓜᓜᓠᓘᓛᓍ");
        this.passwordTextBox.Size = new System.Drawing.Size(245, 21);
        this.passwordTextBox.TabIndex = 1;
        this.passwordTextBox.UseSystemPasswordChar = true;
        // 
        // passwordLabel
        // 
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.Location = new System.Drawing.Point(73, 45);
        this.passwordLabel.Name = LookupTable.a("ᓕᓊᓋᓎᓕᒹᓊᓜᓜᓠᓘᓛᓍ");
        this.passwordLabel.Size = new System.Drawing.Size(57, 13);
        this.passwordLabel.TabIndex = 162;
        this.passwordLabel.Text = LookupTable.a("ᒹᓊᓜᓜᓠᓘᓛᓍᒣ");
        // 
        // rememberCheckBox
        // 
        this.rememberCheckBox.AutoSize = true;
        this.rememberCheckBox.Location = new System.Drawing.Point(136, 69);
        this.rememberCheckBox.Name = LookupTable.a("ᓊᓞᓝᓘᓖᓊᓝᓒᓌᒵᓘᓐᓘᓗ");
        this.rememberCheckBox.Size = new System.Drawing.Size(228, 17);
        this.rememberCheckBox.TabIndex = 2;
        this.rememberCheckBox.Text = LookupTable.a("ᒵᓘᓐᒉᓖᓎᒉᓘᓗᒉᓊᓞᓝᓘᓖᓊᓝᓒᓌᓊᓕᓕᓢᒉᓘᓗᒉᓝᓑᓒᓜᒉᓌᓘᓖᓙᓞᓝᓎᓛᒗ");
        this.rememberCheckBox.UseVisualStyleBackColor = true;
        // 
        // okButton
        // 
        this.okButton.Location = new System.Drawing.Point(240, 99);
        this.okButton.Name = LookupTable.a("ᓕᓘᓐᓘᓗ");
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 3;
        this.okButton.Text = LookupTable.a("ᒵᓘᓐᒉᒸᓗ");
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.b);
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(322, 99);
        this.cancelButton.Name = LookupTable.a("ᓌᓊᓗᓌᓎᓕ");
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 4;
        this.cancelButton.Text = LookupTable.a("ᒬᓊᓗᓌᓎᓕ");
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // userNameComboBox
        // 
        this.userNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.userNameComboBox.FormattingEnabled = true;
        this.userNameComboBox.Location = new System.Drawing.Point(136, 15);
        this.userNameComboBox.Name = LookupTable.a("ᓞᓜᓎᓛᓕᓒᓜᓝ");
        this.userNameComboBox.Size = new System.Drawing.Size(245, 21);
        this.userNameComboBox.TabIndex = 0;
        // 
        // forgotUserNameLink
        // 
        this.forgotUserNameLink.AutoSize = true;
        this.forgotUserNameLink.Cursor = System.Windows.Forms.Cursors.Hand;
        this.forgotUserNameLink.Font = new System.Drawing.Font(LookupTable.a("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.forgotUserNameLink.ForeColor = System.Drawing.Color.Blue;
        this.forgotUserNameLink.Location = new System.Drawing.Point(6, 109);
        this.forgotUserNameLink.Name = LookupTable.a("ᓏᓘᓛᓐᓘᓝᒾᓜᓎᓛᓗᓊᓖᓎ");
        this.forgotUserNameLink.Size = new System.Drawing.Size(90, 13);
        this.forgotUserNameLink.TabIndex = 168;
        this.forgotUserNameLink.Text = LookupTable.a("ᒯᓘᓛᓐᓘᓝᒉᒾᓜᓎᓛᓗᓊᓖᓎ");
        this.forgotUserNameLink.Click += new System.EventHandler(this.OnForgotUserName);
        // 
        // forgotPasswordLink
        // 
        this.forgotPasswordLink.AutoSize = true;
        this.forgotPasswordLink.Cursor = System.Windows.Forms.Cursors.Hand;
        this.forgotPasswordLink.Font = new System.Drawing.Font(LookupTable.a("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.forgotPasswordLink.ForeColor = System.Drawing.Color.Blue;
        this.forgotPasswordLink.Location = new System.Drawing.Point(94, 109);
        this.forgotPasswordLink.Name = LookupTable.a("ᓏᓘᓛᓐᓘᓝᒹᓊᓜᓜᓠᓘᓛᓍ");
        this.forgotPasswordLink.Size = new System.Drawing.Size(88, 13);
        this.forgotPasswordLink.TabIndex = 169;
        this.forgotPasswordLink.Text = LookupTable.a("ᒯᓘᓛᓐᓘᓝᒉᒹᓊᓜᓜᓠᓘᓛᓍ");
        this.forgotPasswordLink.Click += new System.EventHandler(this.OnForgotPassword);
        // 
        // infoIcon
        // 
        this.infoIcon.b(LookupTable.a("ᒽᓘᒉᓜᓝᓘᓙᒉᓊᓞᓝᓘᓖᓊᓝᓒᓌᓊᓕᓕᓢᒉᓕᓘᓐᓐᓒᓗᓐᒉᓘᓗᒕᒉᒵᓘᓐᒉᒸᓏᓏᒉᓞᓜᓒᓗᓐᒉᓝᓑᓎᒉᓖᓊᓒᓗᒉᓊᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᒉᓖᓎᓗᓞᒗ"));
        this.infoIcon.Location = new System.Drawing.Point(362, 72);
        this.infoIcon.Name = LookupTable.a("ᓒᓗᓏᓘᒽᓒᓙᒵᓘᓐᒸᓗ");
        this.infoIcon.Size = new System.Drawing.Size(12, 12);
        this.infoIcon.TabIndex = 170;
        this.infoIcon.a(LookupTable.a("ᒪᓞᓝᓘᓖᓊᓝᓒᓌᒉᒵᓘᓐᒉᒸᓗ"));
        // 
        // LoginForm
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(409, 134);
        this.Controls.Add(this.infoIcon);
        this.Controls.Add(this.forgotPasswordLink);
        this.Controls.Add(this.forgotUserNameLink);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.rememberCheckBox);
        this.Controls.Add(this.passwordTextBox);
        this.Controls.Add(this.passwordLabel);
        this.Controls.Add(this.pictureBox);
        this.Controls.Add(this.userNameLabel);
        this.Controls.Add(this.userNameComboBox);
        this.Controls.Add(this.userNameTextBox);
        this.Font = new System.Drawing.Font(LookupTable.a("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = LookupTable.a("ᒵᓘᓐᓘᓗᒭᓕᓐ");
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = LookupTable.a("ᒵᓘᓐᒉᒸᓗᒉᓝᓘᒉᒼᓑᓒᓙᓀᓘᓛᓔᓜ");
        this.Load += new System.EventHandler(this.a);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.componentHelper)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
