/*
 * A modal dialog around an XSL editor control. The constructor gives the editor its token list and
 * generator from TokenProcessor2, and callers set XslText before showing the dialog and read it
 * back after OK. OK validates the text with TemplateProcessor before closing, while Cancel closes
 * through its DialogResult without validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Templates.Controls.XslEditing;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// Dialog for creating or editing an XSLT token
    /// </summary>
    public class XslEditorDialog : Form
    {
        private IContainer components = null;
        private Button ok;
        private Button cancel;
        private XslEditorControl xslEditor;

        /// <summary>
        /// Constructor
        /// </summary>
        public XslEditorDialog()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which sets both editor properties to null.
            xslEditor.AvailableTokens = TokenProcessor2.GetAvailableTokens();
            xslEditor.XslGenerator = TokenProcessor2.GenerateXsl();
            WindowStateSaver.Manage(this);
        }

        private void OnLoad(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The text of the template
        /// </summary>
        public string XslText
        {
            get { return xslEditor.TemplateText; }
            set { xslEditor.TemplateText = value; }
        }

        /// <summary>
        /// OK button clicked.
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            const int lineOffset = 1;
            ProcessingResult validateResult = TemplateProcessor.Validate(XslText);

            // On a failed validation the message is shown and DialogResult stays unset, so the
            // dialog remains open for correction.
            if (!validateResult.Success)
            {
                MessageHelper.ShowMessage(this, $"{$"{lineOffset}"}{validateResult.Exception.Message}");
                return;
            }

            // Setting DialogResult closes a modal form, so ShowDialog returns OK only for text
            // that passed validation.
            DialogResult = DialogResult.OK;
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
        /// Creates and lays out the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            this.ok = new Button();
            this.cancel = new Button();
            this.xslEditor = new XslEditorControl();
            this.SuspendLayout();
            //
            // ok
            //
            this.ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ok.Location = new Point(427, 222);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.OnOK);
            //
            // cancel
            //
            this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(508, 222);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 1;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            //
            // xslEditor
            //
            this.xslEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.xslEditor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.xslEditor.XslGenerator = null;
            this.xslEditor.AvailableTokens = null;
            this.xslEditor.Location = new Point(9, 2);
            this.xslEditor.Name = "xslEditor";
            this.xslEditor.Size = new Size(574, 214);
            this.xslEditor.TabIndex = 2;
            this.xslEditor.TemplateText = "";
            //
            // XslEditorDialog
            //
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(595, 257);
            this.Controls.Add(this.xslEditor);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XslEditorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit Token";
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
        }
    }
}
