/*
 * Lets the user choose a printer in a modal dialog that can be accepted or cancelled. The
 * constructor stores the configured printer and copies, and the Load handler passes them to the
 * embedded setup control. The Selected properties read the current choices back from that control.
 * OK closes the dialog with DialogResult.OK only when the chosen printer is among the installed
 * printers. The Cancel button closes it through its own DialogResult.
 */
using System;
using System.Windows.Forms;
using RenvaTia.Common.IO.Hardware.Printers;
using Selteza.Shared.UI;
using Selteza.Shared.Threading;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Form that allows users to select the printer and copies of the printing.
    /// </summary>
    public class PrinterSelectionDialog : Form
    {
        string printerName;
        int copies;

        private System.ComponentModel.IContainer components = null;
        private Button okButton;
        private Button cancelButton;
        private LabelSheetPreview printSetupControl;

        /// <summary>
        /// intitialize
        /// </summary>
        public PrinterSelectionDialog(string configuredPrinter, int configuredCopies)
        {
            InitializeComponent();

            printerName = configuredPrinter;
            copies = configuredCopies;
        }

        /// <summary>
        /// Load
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // This runs when the form first loads, after the constructor has stored the values it
            // passes on.
            printSetupControl.Populate(printerName, copies, TemplateMediaType.Third);
        }

        /// <summary>
        /// The configured printer name
        /// </summary>
        public string SelectedPrinter
        {
            get
            {
                // The value is read live from the control, so it reflects the user's choice at the
                // moment it is read.
                return printSetupControl.GetSelectedPrinter();
            }
        }

        /// <summary>
        /// The number of copies of the report to print
        /// </summary>
        public int SelectedCopies
        {
            get
            {
                return printSetupControl.GetSelectedPaperKind();
            }
        }

        /// <summary>
        /// The OK button was clicked
        /// </summary>
        void OnClickOK(object sender, EventArgs e)
        {
            try
            {
                // If the chosen name is not in the installed list, a message is shown and the
                // dialog stays open because DialogResult is left unset.
                if (!InstalledPrinters.GetPrinterList().Contains(this.SelectedPrinter))
                {
                    MessageHelper.ShowInformation(this, "The printer '" + this.SelectedPrinter + "' could not be found.");
                    return;
                }

                // Setting DialogResult closes the modal form and reports OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (PrintingException ex)
            {
                // A PrintingException raised while listing printers or reading the choice is shown
                // to the user, and the dialog stays open.
                MessageHelper.ShowInformation(this, ex.Message);
            }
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

        /// <summary>
        /// Create the controls of the form
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.printSetupControl = new RenvaTia.Templates.Media.LabelSheetPreview();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(264, 79);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnClickOK);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(345, 79);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // printSetupControl
            // 
            this.printSetupControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printSetupControl.Location = new System.Drawing.Point(12, 12);
            this.printSetupControl.Name = "printSetupControl";
            this.printSetupControl.Size = new System.Drawing.Size(408, 62);
            this.printSetupControl.TabIndex = 2;
            // 
            // PrinterSelectionDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(432, 114);
            this.Controls.Add(this.printSetupControl);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrinterSelectionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
        }
    }
}
