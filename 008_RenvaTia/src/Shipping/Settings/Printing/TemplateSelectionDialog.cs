/*
 * A modal dialog that makes the user pick a template before it can close. The main button creates
 * a template from defaults, named by the text passed to the constructor, and the custom button
 * opens the template management selection dialog. Both paths store the new template id and then
 * set DialogResult to OK. The closing handler cancels any close while the id is still 0, and the
 * control box is hidden. Callers read the result through GetSelectedTemplateId.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Properties;
using RenvaTia.Templates;
using RenvaTia.Templates.Distribution;
using RenvaTia.Templates.Management;

namespace RenvaTia.Shipping.Settings.Printing
{
    /// <summary>
    /// Allows the user to select the type of template to create
    /// </summary>
    public class TemplateSelectionDialog : Form
    {
        /// <summary>
        /// 0 means no template has been chosen yet, and OnClosing keeps the dialog open while it
        /// stays 0.
        /// </summary>
        long templateID = 0;

        private System.ComponentModel.IContainer components = null;
        private Button customButton;
        private Button templateTypeButton;
        private Label headerLabel;
        private PictureBox templatePicture;
        private Label typeLabel;
        private Label descriptionLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateSelectionDialog(string genericTip)
        {
            InitializeComponent();

            // The tip is both the bold caption and the name handed to
            // TemplateDistributor.LoadTemplate when the default button is clicked.
            this.typeLabel.Text = genericTip;
        }

        /// <summary>
        /// The ID of the new template
        /// </summary>
        public long GetSelectedTemplateId()
        {
            return templateID;
        }

        /// <summary>
        /// Custom template was clicked
        /// </summary>
        void OnCustom(object sender, EventArgs e)
        {
            using (RenvaTia.Templates.Management.TemplateSelectionDialog dlg = new RenvaTia.Templates.Management.TemplateSelectionDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The id is stored before DialogResult is set, because setting DialogResult
                    // starts the close, which OnClosing would cancel while the id is 0. If the
                    // inner dialog is cancelled, this dialog stays open.
                    templateID = dlg.SelectedTemplateId;
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Create a new template for the given table type
        /// </summary>
        void OnClickTemplateType(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Create the template with defaults
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                // The template is created inside a connection that is committed only after
                // LoadTemplate returns. If LoadTemplate throws, the commit is skipped and
                // templateID keeps its earlier value.
                templateID =
                    TemplateDistributor.LoadTemplate(
                        typeLabel.Text,
                        TemplateManager.Tree().GuiHierachy).TemplateID;

                adapter.Commit();
            }

            // The tree has to be reloaded
            TemplateManager.MarkStale();

            // The close goes through here because templateID now holds the created template's id.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing the form
        /// </summary>
        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            // If the option was cancelled
            if (templateID == 0)
            {
                // Any close attempt is refused until one of the buttons has stored a non-zero id.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Make sure to dispose of any managed components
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
        /// Build the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            this.customButton = new Button();
            this.templateTypeButton = new Button();
            this.headerLabel = new Label();
            this.templatePicture = new PictureBox();
            this.typeLabel = new Label();
            this.descriptionLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.templatePicture)).BeginInit();
            this.SuspendLayout();
            // 
            // customButton
            // 
            this.customButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.customButton.Location = new Point(269, 149);
            this.customButton.Name = "";
            this.customButton.Size = new Size(143, 23);
            this.customButton.TabIndex = 1;
            this.customButton.Text = "";
            this.customButton.UseVisualStyleBackColor = true;
            this.customButton.Click += new EventHandler(this.OnCustom);
            // 
            // templateTypeButton
            // 
            this.templateTypeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.templateTypeButton.Location = new Point(113, 149);
            this.templateTypeButton.Name = "";
            this.templateTypeButton.Size = new Size(150, 23);
            this.templateTypeButton.TabIndex = 0;
            this.templateTypeButton.Text = "";
            this.templateTypeButton.UseVisualStyleBackColor = true;
            this.templateTypeButton.Click += new EventHandler(this.OnClickTemplateType);
            // 
            // headerLabel
            // 
            this.headerLabel.Location = new Point(12, 9);
            this.headerLabel.Name = "";
            this.headerLabel.Size = new Size(398, 35);
            this.headerLabel.TabIndex = 2;
            this.headerLabel.Text = "";
            // 
            // templatePicture
            // 
            this.templatePicture.Image = Resources.template_general_16;
            this.templatePicture.Location = new Point(25, 45);
            this.templatePicture.Name = "";
            this.templatePicture.Size = new Size(16, 16);
            this.templatePicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.templatePicture.TabIndex = 3;
            this.templatePicture.TabStop = false;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.typeLabel.Location = new Point(43, 47);
            this.typeLabel.Name = "";
            this.typeLabel.Size = new Size(96, 13);
            this.typeLabel.TabIndex = 4;
            this.typeLabel.Text = "";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new Point(12, 75);
            this.descriptionLabel.Name = "";
            this.descriptionLabel.Size = new Size(398, 55);
            this.descriptionLabel.TabIndex = 5;
            this.descriptionLabel.Text = "";
            // 
            // TemplateSelectionDialog
            // 
            this.AcceptButton = this.templateTypeButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 184);
            this.ControlBox = false;
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.templatePicture);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.templateTypeButton);
            this.Controls.Add(this.customButton);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.OnClosing);
            ((System.ComponentModel.ISupportInitialize)(this.templatePicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
