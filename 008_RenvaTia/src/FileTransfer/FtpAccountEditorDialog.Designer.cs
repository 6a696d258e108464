using System.Windows.Forms;
namespace RenvaTia.FileTransfer
{
    partial class FtpAccountEditorDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	this.saveButton = new Button();
        	this.cancelButton = new Button();
        	this.passwordBox = new TextBox();
        	this.userPasswordLabel = new Label();
        	this.userBox = new TextBox();
        	this.userLabel = new Label();
        	this.hostBox = new TextBox();
        	this.hostLabel = new Label();
        	this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
        	this.portBox = new TextBox();
        	this.portLabel = new Label();
        	this.securityType = new ComboBox();
        	this.securityLabel = new Label();
        	this.transferModeLabel = new Label();
        	this.transferMode = new ComboBox();
        	this.testButton = new Button();
        	this.reuseSessionCheckBox = new CheckBox();
        	this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
        	this.SuspendLayout();
        	// 
        	// saveButton
        	// 
        	this.saveButton.Anchor = AnchorStyles.Right;
        	this.saveButton.Location = new System.Drawing.Point(192, 215);
        	this.saveButton.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(0, false));
        	this.saveButton.Size = new System.Drawing.Size(75, 23);
        	this.saveButton.TabIndex = 8;
        	this.saveButton.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(1, false));
        	this.saveButton.UseVisualStyleBackColor = true;
        	this.saveButton.Click += new System.EventHandler(this.OnSave);
        	// 
        	// cancelButton
        	// 
        	this.cancelButton.Anchor = AnchorStyles.Right;
        	this.cancelButton.DialogResult = DialogResult.Cancel;
        	this.cancelButton.Location = new System.Drawing.Point(273, 215);
        	this.cancelButton.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(2, false));
        	this.cancelButton.Size = new System.Drawing.Size(75, 23);
        	this.cancelButton.TabIndex = 9;
        	this.cancelButton.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(3, false));
        	this.cancelButton.UseVisualStyleBackColor = true;
        	// 
        	// passwordBox
        	// 
        	this.passwordBox.Location = new System.Drawing.Point(75, 68);
        	this.passwordBox.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(4, false));
        	this.passwordBox.Size = new System.Drawing.Size(148, 21);
        	this.passwordBox.TabIndex = 3;
        	this.passwordBox.UseSystemPasswordChar = true;
        	// 
        	// userPasswordLabel
        	// 
        	this.userPasswordLabel.AutoSize = true;
        	this.userPasswordLabel.Location = new System.Drawing.Point(12, 71);
        	this.userPasswordLabel.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(5, false));
        	this.userPasswordLabel.Size = new System.Drawing.Size(57, 13);
        	this.userPasswordLabel.TabIndex = 12;
        	this.userPasswordLabel.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(6, false));
        	// 
        	// userBox
        	// 
        	this.userBox.Location = new System.Drawing.Point(75, 41);
        	this.userBox.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(7, false));
        	this.userBox.Size = new System.Drawing.Size(148, 21);
        	this.userBox.TabIndex = 2;
        	// 
        	// userLabel
        	// 
        	this.userLabel.AutoSize = true;
        	this.userLabel.Location = new System.Drawing.Point(10, 44);
        	this.userLabel.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(8, false));
        	this.userLabel.Size = new System.Drawing.Size(59, 13);
        	this.userLabel.TabIndex = 10;
        	this.userLabel.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(9, false));
        	// 
        	// hostBox
        	// 
        	this.hostBox.Location = new System.Drawing.Point(75, 14);
        	this.hostBox.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(10, false));
        	this.hostBox.Size = new System.Drawing.Size(244, 21);
        	this.hostBox.TabIndex = 1;
        	// 
        	// hostLabel
        	// 
        	this.hostLabel.AutoSize = true;
        	this.hostLabel.Location = new System.Drawing.Point(15, 17);
        	this.hostLabel.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(11, false));
        	this.hostLabel.Size = new System.Drawing.Size(54, 13);
        	this.hostLabel.TabIndex = 7;
        	this.hostLabel.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(12, false));
        	// 
        	// kryptonBorderEdge1
        	// 
        	this.kryptonBorderEdge1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
        	            | AnchorStyles.Right)));
        	this.kryptonBorderEdge1.AutoSize = false;
        	this.kryptonBorderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
        	this.kryptonBorderEdge1.Location = new System.Drawing.Point(15, 96);
        	this.kryptonBorderEdge1.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(13, false));
        	this.kryptonBorderEdge1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
        	this.kryptonBorderEdge1.Size = new System.Drawing.Size(328, 1);
        	this.kryptonBorderEdge1.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(14, false));
        	// 
        	// portBox
        	// 
        	this.portBox.Location = new System.Drawing.Point(75, 151);
        	this.portBox.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(15, false));
        	this.portBox.Size = new System.Drawing.Size(148, 21);
        	this.portBox.TabIndex = 5;
        	// 
        	// portLabel
        	// 
        	this.portLabel.AutoSize = true;
        	this.portLabel.Location = new System.Drawing.Point(38, 154);
        	this.portLabel.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(16, false));
        	this.portLabel.Size = new System.Drawing.Size(31, 13);
        	this.portLabel.TabIndex = 18;
        	this.portLabel.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(17, false));
        	// 
        	// securityType
        	// 
        	this.securityType.DropDownStyle = ComboBoxStyle.DropDownList;
        	this.securityType.FormattingEnabled = true;
        	this.securityType.Items.AddRange(new object[] {
			Selteza.Shared.Threading.ResourceLookup.CreateTimeout(18, false),
			Selteza.Shared.Threading.ResourceLookup.CreateTimeout(19, false),
			Selteza.Shared.Threading.ResourceLookup.CreateTimeout(20, false),
			Selteza.Shared.Threading.ResourceLookup.CreateTimeout(21, false)});
        	this.securityType.Location = new System.Drawing.Point(75, 105);
        	this.securityType.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(22, false));
        	this.securityType.Size = new System.Drawing.Size(150, 21);
        	this.securityType.TabIndex = 4;
        	this.securityType.SelectedIndexChanged += new System.EventHandler(this.OnChangeSecurityType);
        	// 
        	// securityLabel
        	// 
        	this.securityLabel.AutoSize = true;
        	this.securityLabel.Location = new System.Drawing.Point(19, 108);
        	this.securityLabel.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(23, false));
        	this.securityLabel.Size = new System.Drawing.Size(50, 13);
        	this.securityLabel.TabIndex = 23;
        	this.securityLabel.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(24, false));
        	// 
        	// transferModeLabel
        	// 
        	this.transferModeLabel.AutoSize = true;
        	this.transferModeLabel.Location = new System.Drawing.Point(17, 181);
        	this.transferModeLabel.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(25, false));
        	this.transferModeLabel.Size = new System.Drawing.Size(52, 13);
        	this.transferModeLabel.TabIndex = 26;
        	this.transferModeLabel.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(26, false));
        	// 
        	// transferMode
        	// 
        	this.transferMode.DropDownStyle = ComboBoxStyle.DropDownList;
        	this.transferMode.FormattingEnabled = true;
        	this.transferMode.Items.AddRange(new object[] {
			Selteza.Shared.Threading.ResourceLookup.CreateTimeout(27, false),
			Selteza.Shared.Threading.ResourceLookup.CreateTimeout(28, false)});
        	this.transferMode.Location = new System.Drawing.Point(75, 178);
        	this.transferMode.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(29, false));
        	this.transferMode.Size = new System.Drawing.Size(150, 21);
        	this.transferMode.TabIndex = 6;
        	// 
        	// testButton
        	// 
        	this.testButton.Anchor = AnchorStyles.Left;
        	this.testButton.Location = new System.Drawing.Point(15, 215);
        	this.testButton.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(30, false));
        	this.testButton.Size = new System.Drawing.Size(111, 23);
        	this.testButton.TabIndex = 7;
        	this.testButton.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(31, false));
        	this.testButton.UseVisualStyleBackColor = true;
        	this.testButton.Click += new System.EventHandler(this.OnTestConnection);
        	// 
        	// reuseSessionCheckBox
        	// 
        	this.reuseSessionCheckBox.AutoSize = true;
        	this.reuseSessionCheckBox.Location = new System.Drawing.Point(75, 131);
        	this.reuseSessionCheckBox.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(32, false));
        	this.reuseSessionCheckBox.Size = new System.Drawing.Size(190, 17);
        	this.reuseSessionCheckBox.TabIndex = 30;
        	this.reuseSessionCheckBox.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(33, false));
        	this.reuseSessionCheckBox.UseVisualStyleBackColor = true;
        	// 
        	// kryptonBorderEdge2
        	// 
        	this.kryptonBorderEdge2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
        	            | AnchorStyles.Right)));
        	this.kryptonBorderEdge2.AutoSize = false;
        	this.kryptonBorderEdge2.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
        	this.kryptonBorderEdge2.Location = new System.Drawing.Point(15, 207);
        	this.kryptonBorderEdge2.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(34, false));
        	this.kryptonBorderEdge2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
        	this.kryptonBorderEdge2.Size = new System.Drawing.Size(328, 1);
        	this.kryptonBorderEdge2.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(35, false));
        	// 
        	// FtpAccountEditorDialog
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(360, 266);
        	this.Controls.Add(this.reuseSessionCheckBox);
        	this.Controls.Add(this.testButton);
        	this.Controls.Add(this.transferMode);
        	this.Controls.Add(this.transferModeLabel);
        	this.Controls.Add(this.kryptonBorderEdge2);
        	this.Controls.Add(this.securityLabel);
        	this.Controls.Add(this.securityType);
        	this.Controls.Add(this.portBox);
        	this.Controls.Add(this.portLabel);
        	this.Controls.Add(this.kryptonBorderEdge1);
        	this.Controls.Add(this.passwordBox);
        	this.Controls.Add(this.userPasswordLabel);
        	this.Controls.Add(this.userBox);
        	this.Controls.Add(this.userLabel);
        	this.Controls.Add(this.hostBox);
        	this.Controls.Add(this.hostLabel);
        	this.Controls.Add(this.cancelButton);
        	this.Controls.Add(this.saveButton);
        	this.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout(36, false), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.MaximizeBox = false;
        	this.MinimizeBox = false;
        	this.Name = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(37, false));
        	this.ShowIcon = false;
        	this.ShowInTaskbar = false;
        	this.StartPosition = FormStartPosition.CenterParent;
        	this.Text = (Selteza.Shared.Threading.ResourceLookup.CreateTimeout(38, false));
        	this.Load += new System.EventHandler(this.OnLoadDialog);
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }

        #endregion

        private TextBox passwordBox;
        private Label userPasswordLabel;
        private TextBox userBox;
        private Label userLabel;
        private TextBox hostBox;
        private Label hostLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private TextBox portBox;
        private Label portLabel;
        private ComboBox securityType;
        private Label securityLabel;
        private Label transferModeLabel;
        private ComboBox transferMode;
        private Button testButton;
        private CheckBox reuseSessionCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private Button saveButton;
        private Button cancelButton;
    }
}
