/*
 * A modal dialog where the user picks a status from a list-only drop-down and types comments. The
 * OK and Cancel buttons set the DialogResult. The caller then reads Code and Comments.
 */
namespace RenvaTia.Stores.osCommerce {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;
    using System.Windows.Forms;
    using System.Data.SqlClient;

    public class oscCustomStatus : Form {
        private TextBox commentsBox;
        private Label commentsLabel;
        private ComboBox statusCombo;
        private Label statusLabel;
        private Button okButton;
        private Button cancelButton;

        private Container components = null;

        public oscCustomStatus() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.commentsBox = new TextBox();
            this.commentsLabel = new Label();
            this.statusCombo = new ComboBox();
            this.statusLabel = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            base.SuspendLayout();
            this.commentsBox.Location = new Point(68, 36);
            this.commentsBox.Multiline = true;
            this.commentsBox.Name = "ᓌᓘᓖᓖᓎᓗᓝᓜ";
            this.commentsBox.ScrollBars = ScrollBars.Vertical;
            this.commentsBox.Size = new Size(258, 46);
            this.commentsBox.TabIndex = 7;
            this.commentsBox.Text = "";
            this.commentsLabel.Location = new Point(6, 36);
            this.commentsLabel.Name = "ᓕᓊᓋᓎᓕᒬᓘᓖᓖᓎᓗᓝᓜ";
            this.commentsLabel.Size = new Size(100, 15);
            this.commentsLabel.TabIndex = 6;
            this.commentsLabel.Text = "ᒬᓘᓖᓖᓎᓗᓝᓜᒣ";
            this.statusCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.statusCombo.Location = new Point(68, 8);
            this.statusCombo.Name = "ᓜᓝᓊᓝᓞᓜ";
            this.statusCombo.Size = new Size(152, 21);
            this.statusCombo.TabIndex = 5;
            this.statusLabel.Location = new Point(26, 12);
            this.statusLabel.Name = "ᓕᓊᓋᓎᓕᒼᓝᓊᓝᓞᓜ";
            this.statusLabel.TabIndex = 4;
            this.statusLabel.Text = "ᒼᓝᓊᓝᓞᓜᒣ";
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(170, 92);
            this.okButton.Name = "ᓘᓔ";
            this.okButton.TabIndex = 8;
            this.okButton.Text = "ᒸᒴ";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(252, 92);
            this.cancelButton.Name = "ᓌᓊᓗᓌᓎᓕ";
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "ᒬᓊᓗᓌᓎᓕ";
            base.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new Size(5, 14);
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(340, 126);
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.commentsBox);
            base.Controls.Add(this.commentsLabel);
            base.Controls.Add(this.statusCombo);
            base.Controls.Add(this.statusLabel);
            this.Font = new Font("ᒽᓊᓑᓘᓖᓊ", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ᓘᓜᓌᒬᓞᓜᓝᓘᓖᒼᓝᓊᓝᓞᓜ";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ᒼᓎᓝᒉᒸᓗᓕᓒᓗᓎᒉᒼᓝᓊᓝᓞᓜ";
            base.Load += new EventHandler(this.oscCustomStatus_Load);
            base.ResumeLayout(false);
        }

        private void oscCustomStatus_Load(object sender, EventArgs e) {
            // Selecting the first entry on load means Code has a selection to read even if the
            // user never changes the drop-down.
            statusCombo.SelectedIndex = 0;
        }


        public int Code {
            // The selected item is cast to string and turned into a number by
            // OscStatusCodes.GetCode.
            get { return OscStatusCodes.GetCode((string) statusCombo.SelectedItem); }
        }

        public string Comments {
            get { return commentsBox.Text; }
        }
    }
}
