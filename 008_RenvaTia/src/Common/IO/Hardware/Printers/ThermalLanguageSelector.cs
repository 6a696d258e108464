/*
 * Lets the user choose how labels reach a thermal printer, either native printing in a chosen
 * label language or image/PDF printing, and turns that choice into a PrinterCommunicationSettings.
 * On load the language combo box is filled from the ThermalLanguage enum and left with no
 * selection. Radio-button changes enable or disable the language panel, and clicking an icon
 * checks its radio button. The help link opens PrinterSetupDialog with the stored path and copies
 * the language it returns into the combo box. GetSettings checks the choices before it builds the
 * result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Properties;
using RenvaTia.UI.Controls;

namespace RenvaTia.Common.IO.Hardware.Printers
{
    /// <summary>
    /// Control to Get/Set the thermal printer type
    /// </summary>
    public class ThermalLanguageSelector : UserControl
    {
        /// <summary>
        /// Stays null until SetLanguageFilePath is called, and is passed as it stands to
        /// PrinterSetupDialog.
        /// </summary>
        string languageFilePath;

        private IContainer components;
        private Label labelThermalType;
        private PictureBox pictureBoxNativeLabelPrinting;
        private RadioButton radioButtonNativeLabelPrinting;
        private Label labelNativeLanguage;
        private ComboBox comboBoxNativeLanguage;
        private Panel panelNativeOptions;
        private HyperlinkLabel linkLanguageHelp;
        private RadioButton radioButtonPDFPrinting;
        private PictureBox pictureBoxPDFPrint;

        /// <summary>
        /// Get the path handed to the language checker
        /// </summary>
        public string GetLanguageFilePath()
        {
            return languageFilePath;
        }

        /// <summary>
        /// Set the path handed to the language checker
        /// </summary>
        public void SetLanguageFilePath(string value)
        {
            languageFilePath = value;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ThermalLanguageSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get the printer setting
        /// </summary>
        public PrinterCommunicationSettings GetSettings()
        {
            // Neither radio button starts checked, so this catches a user who never picked a type;
            // callers must handle the null result.
            if (!radioButtonPDFPrinting.Checked && !radioButtonNativeLabelPrinting.Checked)
            {
                MessageHelper.ShowInformation(this, "Please select a thermal printer type.");
                return null;
            }

            // The combo box is cleared on load, so an index of -1 means no language was chosen.
            if (radioButtonNativeLabelPrinting.Checked && comboBoxNativeLanguage.SelectedIndex < 0)
            {
                MessageHelper.ShowInformation(this, "The label language must be selected.");
                return null;
            }

            // return an enum value based on the selected radio button
            CommunicationMode type = radioButtonNativeLabelPrinting.Checked ? CommunicationMode.Native : CommunicationMode.ImageOrPdf;

            // if native is selected, we should have the language as well
            ThermalLanguage lang = ThermalLanguage.None;
            if (type == CommunicationMode.Native)
            {
                // The cast expects the combo box items bound on load to carry ThermalLanguage
                // values.
                lang = (ThermalLanguage)comboBoxNativeLanguage.SelectedValue;
            }

            return new PrinterCommunicationSettings(type, lang);
        }

        /// <summary>
        /// Native printing button checked event
        /// </summary>
        private void OnNativeCheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons are wired to this handler, and it reads only the native button,
            // so the panel stays in step whichever one changed.
            panelNativeOptions.Enabled = radioButtonNativeLabelPrinting.Checked;
        }

        /// <summary>
        /// Control loading event
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            EnumDescriptions.BindComboBox<ThermalLanguage>(comboBoxNativeLanguage, null);
            // Clears any selection made by binding, so the user has to choose a language on
            // purpose.
            comboBoxNativeLanguage.SelectedIndex = -1;
        }

        /// <summary>
        /// Radio button click
        /// </summary>
        private void OnRadioButtonClick(object sender, EventArgs e)
        {
            // The sender is one of the icons; the matching radio button is checked and the other
            // one is unchecked.
            radioButtonPDFPrinting.Checked = (sender == pictureBoxPDFPrint);
            radioButtonNativeLabelPrinting.Checked = (sender == pictureBoxNativeLabelPrinting);
        }

        /// <summary>
        /// SHow the information
        /// </summary>
        private void OnLableLinkClicked(object sendor, EventArgs e)
        {
            using (PrinterSetupDialog form = new PrinterSetupDialog(languageFilePath))
            {
                // The combo box keeps its current language if the dialog is closed any way other
                // than OK.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    comboBoxNativeLanguage.SelectedValue = form.SelectedLanguage;
                }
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
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ThermalLanguageSelector));
            this.labelThermalType = new Label();
            this.radioButtonNativeLabelPrinting = new RadioButton();
            this.labelNativeLanguage = new Label();
            this.comboBoxNativeLanguage = new ComboBox();
            this.panelNativeOptions = new Panel();
            this.pictureBoxNativeLabelPrinting = new PictureBox();
            this.radioButtonPDFPrinting = new RadioButton();
            this.pictureBoxPDFPrint = new PictureBox();
            this.linkLanguageHelp = new HyperlinkLabel();
            this.panelNativeOptions.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxNativeLabelPrinting).BeginInit();
            ((ISupportInitialize)this.pictureBoxPDFPrint).BeginInit();
            this.SuspendLayout();
            // 
            // labelThermalType
            // 
            this.labelThermalType.AutoSize = true;
            this.labelThermalType.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelThermalType.Location = new Point(10, 6);
            this.labelThermalType.Name = "labelThermalType";
            this.labelThermalType.Size = new Size(208, 13);
            this.labelThermalType.TabIndex = 51;
            this.labelThermalType.Text = "Select how labels are sent to the printer:";
            // 
            // radioButtonNativeLabelPrinting
            // 
            this.radioButtonNativeLabelPrinting.AutoSize = true;
            this.radioButtonNativeLabelPrinting.Location = new Point(68, 31);
            this.radioButtonNativeLabelPrinting.Name = "radioButtonNativeLabelPrinting";
            this.radioButtonNativeLabelPrinting.Size = new Size(110, 17);
            this.radioButtonNativeLabelPrinting.TabIndex = 54;
            this.radioButtonNativeLabelPrinting.TabStop = true;
            this.radioButtonNativeLabelPrinting.Text = "Native label printing";
            this.radioButtonNativeLabelPrinting.UseVisualStyleBackColor = true;
            this.radioButtonNativeLabelPrinting.CheckedChanged += new EventHandler(this.OnNativeCheckedChanged);
            // 
            // labelNativeLanguage
            // 
            this.labelNativeLanguage.AutoSize = true;
            this.labelNativeLanguage.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelNativeLanguage.Location = new Point(10, 4);
            this.labelNativeLanguage.Name = "labelNativeLanguage";
            this.labelNativeLanguage.Size = new Size(90, 13);
            this.labelNativeLanguage.TabIndex = 56;
            this.labelNativeLanguage.Text = "Label language:";
            // 
            // comboBoxNativeLanguage
            // 
            this.comboBoxNativeLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxNativeLanguage.FormattingEnabled = true;
            this.comboBoxNativeLanguage.Location = new Point(106, 1);
            this.comboBoxNativeLanguage.Name = "comboBoxNativeLanguage";
            this.comboBoxNativeLanguage.Size = new Size(110, 21);
            this.comboBoxNativeLanguage.TabIndex = 57;
            // 
            // panelNativeOptions
            // 
            this.panelNativeOptions.Controls.Add(this.linkLanguageHelp);
            this.panelNativeOptions.Controls.Add(this.labelNativeLanguage);
            this.panelNativeOptions.Controls.Add(this.comboBoxNativeLanguage);
            this.panelNativeOptions.Enabled = false;
            this.panelNativeOptions.Location = new Point(77, 50);
            this.panelNativeOptions.Name = "panelNativeOptions";
            this.panelNativeOptions.Size = new Size(348, 27);
            this.panelNativeOptions.TabIndex = 58;
            // 
            // pictureBoxNativeLabelPrinting
            // 
            this.pictureBoxNativeLabelPrinting.Image = ((Image)(resources.GetObject("pictureBoxNativeLabelPrinting.Image")));
            this.pictureBoxNativeLabelPrinting.Location = new Point(30, 31);
            this.pictureBoxNativeLabelPrinting.Name = "pictureBoxNativeLabelPrinting";
            this.pictureBoxNativeLabelPrinting.Size = new Size(32, 32);
            this.pictureBoxNativeLabelPrinting.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBoxNativeLabelPrinting.TabIndex = 52;
            this.pictureBoxNativeLabelPrinting.TabStop = false;
            this.pictureBoxNativeLabelPrinting.Click += new EventHandler(this.OnRadioButtonClick);
            // 
            // radioButtonPDFPrinting
            // 
            this.radioButtonPDFPrinting.AutoSize = true;
            this.radioButtonPDFPrinting.Location = new Point(68, 84);
            this.radioButtonPDFPrinting.Name = "radioButtonPDFPrinting";
            this.radioButtonPDFPrinting.Size = new Size(162, 17);
            this.radioButtonPDFPrinting.TabIndex = 55;
            this.radioButtonPDFPrinting.TabStop = true;
            this.radioButtonPDFPrinting.Text = "Image or PDF printing";
            this.radioButtonPDFPrinting.UseVisualStyleBackColor = true;
            this.radioButtonPDFPrinting.CheckedChanged += new EventHandler(this.OnNativeCheckedChanged);
            // 
            // pictureBoxPDFPrint
            // 
            this.pictureBoxPDFPrint.Image = Resources.document_plain;
            this.pictureBoxPDFPrint.Location = new Point(30, 81);
            this.pictureBoxPDFPrint.Name = "pictureBoxPDFPrint";
            this.pictureBoxPDFPrint.Size = new Size(32, 32);
            this.pictureBoxPDFPrint.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBoxPDFPrint.TabIndex = 53;
            this.pictureBoxPDFPrint.TabStop = false;
            this.pictureBoxPDFPrint.Click += new EventHandler(this.OnRadioButtonClick);
            // 
            // linkLanguageHelp
            // 
            this.linkLanguageHelp.AutoSize = true;
            this.linkLanguageHelp.Cursor = Cursors.Hand;
            this.linkLanguageHelp.Font = new Font("Tahoma", 8.25F, FontStyle.Underline);
            this.linkLanguageHelp.ForeColor = Color.Blue;
            this.linkLanguageHelp.Location = new Point(222, 4);
            this.linkLanguageHelp.Name = "linkLanguageHelp";
            this.linkLanguageHelp.Size = new Size(94, 13);
            this.linkLanguageHelp.TabIndex = 58;
            this.linkLanguageHelp.Text = "Find my language";
            this.linkLanguageHelp.Click += new EventHandler(this.OnLableLinkClicked);
            // 
            // ThermalLanguageSelector
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.radioButtonNativeLabelPrinting);
            this.Controls.Add(this.pictureBoxPDFPrint);
            this.Controls.Add(this.labelThermalType);
            this.Controls.Add(this.pictureBoxNativeLabelPrinting);
            this.Controls.Add(this.panelNativeOptions);
            this.Controls.Add(this.radioButtonPDFPrinting);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ThermalLanguageSelector";
            this.Size = new Size(448, 124);
            this.Load += new EventHandler(this.OnLoad);
            this.panelNativeOptions.ResumeLayout(false);
            this.panelNativeOptions.PerformLayout();
            ((ISupportInitialize)this.pictureBoxNativeLabelPrinting).EndInit();
            ((ISupportInitialize)this.pictureBoxPDFPrint).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
