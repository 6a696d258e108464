/*
 * Lets the user pick how the import file is read (CSV, XML or plugin). On moving next, the
 * matching FileFormat value is stored on the generic file store as an int. The three radio buttons
 * share one parent, so WinForms keeps only one checked, and CSV starts checked. On entry the page
 * is skipped when the store's source is 3.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.GenericFile.WizardPages
{
    /// <summary>
    /// Wizard page for selecting what type of feed you want to use.
    /// </summary>
    public class FileFormatWizardPage : StoreSetupPageBase
    {
        IContainer components;

        Label labelXmlDescription;
        PictureBox pictureBoxXml;
        Label labelCsvDescription;
        PictureBox pictureBoxCsv;
        RadioButton radioButtonXml;
        RadioButton radioButtonCsv;
        Label labelHeader;
        Label labelPluginDescription;
        PictureBox pictureBoxPlugin;
        RadioButton radioButtonPlugin;

        public FileFormatWizardPage()
        {
            InitializeComponent();
        }

        private void OnSteppingIntoPage(object sender, WizardCommitEventArgs e)
        {
            GenericFileStoreEntity store = GetStore<GenericFileStoreEntity>();
            // Source value 3 skips this page. FileLocationWizardPage and FieldMappingWizardPage
            // apply the same test.
            e.SetCancelled(store.FileSource == 3);
        }

        /// <summary>
        /// The page is about to advance to the next screen
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            // The enum is stored as its int value. FieldMappingWizardPage later compares
            // store.FileFormat with (int) FileFormat.Delimited to decide whether it appears.
            GetStore<GenericFileStoreEntity>().FileFormat = (int) SelectedFileFormat;
        }

        /// <summary>
        /// Get the selected file format
        /// </summary>
        /// <exception cref="InvalidOperationException">No file format is selected</exception>
        private FileFormat SelectedFileFormat
        {
            // The buttons are tested in the order CSV, XML, plugin, and the first checked one
            // wins. CSV maps to Default, XML to Delimited and plugin to FixedWidth.
            get
            {
                if (radioButtonCsv.Checked)
                {
                    return FileFormat.Default;
                }
                
                if (radioButtonXml.Checked)
                {
                    return FileFormat.Delimited;
                }

                if (radioButtonPlugin.Checked)
                {
                    return FileFormat.FixedWidth;
                }

                // If no button is checked, this exception leaves OnStepNext before FileFormat is
                // assigned, so the store keeps its earlier format.
                throw new InvalidOperationException("No file format is selected");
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileFormatWizardPage));
            this.labelHeader = new System.Windows.Forms.Label();
            this.labelXmlDescription = new System.Windows.Forms.Label();
            this.pictureBoxXml = new System.Windows.Forms.PictureBox();
            this.labelCsvDescription = new System.Windows.Forms.Label();
            this.pictureBoxCsv = new System.Windows.Forms.PictureBox();
            this.radioButtonXml = new System.Windows.Forms.RadioButton();
            this.radioButtonCsv = new System.Windows.Forms.RadioButton();
            this.labelPluginDescription = new System.Windows.Forms.Label();
            this.pictureBoxPlugin = new System.Windows.Forms.PictureBox();
            this.radioButtonPlugin = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxXml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCsv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlugin)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeader.Location = new System.Drawing.Point(18, 16);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(262, 13);
            this.labelHeader.TabIndex = 19;
            this.labelHeader.Text = "Select the format of the import file:";
            // 
            // labelXmlDescription
            // 
            this.labelXmlDescription.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelXmlDescription.Location = new System.Drawing.Point(93, 133);
            this.labelXmlDescription.Name = "labelXmlDescription";
            this.labelXmlDescription.Size = new System.Drawing.Size(406, 15);
            this.labelXmlDescription.TabIndex = 16;
            this.labelXmlDescription.Text = "Orders are read from an XML file.";
            // 
            // pictureBoxXml
            // 
            this.pictureBoxXml.Image = RenvaTia.Properties.Resources.text_code_colored;
            this.pictureBoxXml.Location = new System.Drawing.Point(55, 126);
            this.pictureBoxXml.Name = "pictureBoxXml";
            this.pictureBoxXml.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxXml.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxXml.TabIndex = 18;
            this.pictureBoxXml.TabStop = false;
            // 
            // labelCsvDescription
            // 
            this.labelCsvDescription.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelCsvDescription.Location = new System.Drawing.Point(93, 66);
            this.labelCsvDescription.Name = "labelCsvDescription";
            this.labelCsvDescription.Size = new System.Drawing.Size(392, 26);
            this.labelCsvDescription.TabIndex = 13;
            this.labelCsvDescription.Text = "Orders are read from a delimited text file.";
            // 
            // pictureBoxCsv
            // 
            this.pictureBoxCsv.Image = RenvaTia.Properties.Resources.table_selection_row;
            this.pictureBoxCsv.Location = new System.Drawing.Point(55, 56);
            this.pictureBoxCsv.Name = "pictureBoxCsv";
            this.pictureBoxCsv.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxCsv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxCsv.TabIndex = 17;
            this.pictureBoxCsv.TabStop = false;
            // 
            // radioButtonXml
            // 
            this.radioButtonXml.AutoSize = true;
            this.radioButtonXml.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonXml.Location = new System.Drawing.Point(39, 107);
            this.radioButtonXml.Name = "radioButtonXml";
            this.radioButtonXml.Size = new System.Drawing.Size(44, 17);
            this.radioButtonXml.TabIndex = 14;
            this.radioButtonXml.Text = "XML";
            this.radioButtonXml.UseVisualStyleBackColor = true;
            // 
            // radioButtonCsv
            // 
            this.radioButtonCsv.AutoSize = true;
            this.radioButtonCsv.Checked = true;
            this.radioButtonCsv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCsv.Location = new System.Drawing.Point(39, 37);
            this.radioButtonCsv.Name = "radioButtonCsv";
            this.radioButtonCsv.Size = new System.Drawing.Size(76, 17);
            this.radioButtonCsv.TabIndex = 12;
            this.radioButtonCsv.TabStop = true;
            this.radioButtonCsv.Text = "CSV";
            this.radioButtonCsv.UseVisualStyleBackColor = true;
            // 
            // labelPluginDescription
            // 
            this.labelPluginDescription.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelPluginDescription.Location = new System.Drawing.Point(93, 201);
            this.labelPluginDescription.Name = "labelPluginDescription";
            this.labelPluginDescription.Size = new System.Drawing.Size(406, 67);
            this.labelPluginDescription.TabIndex = 21;
            this.labelPluginDescription.Text = "Orders are read by a plugin.";
            // 
            // pictureBoxPlugin
            // 
            this.pictureBoxPlugin.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPlugin.Image")));
            this.pictureBoxPlugin.Location = new System.Drawing.Point(55, 194);
            this.pictureBoxPlugin.Name = "pictureBoxPlugin";
            this.pictureBoxPlugin.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxPlugin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPlugin.TabIndex = 22;
            this.pictureBoxPlugin.TabStop = false;
            // 
            // radioButtonPlugin
            // 
            this.radioButtonPlugin.AutoSize = true;
            this.radioButtonPlugin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPlugin.Location = new System.Drawing.Point(39, 175);
            this.radioButtonPlugin.Name = "radioButtonPlugin";
            this.radioButtonPlugin.Size = new System.Drawing.Size(50, 17);
            this.radioButtonPlugin.TabIndex = 20;
            this.radioButtonPlugin.Text = "Plugin";
            this.radioButtonPlugin.UseVisualStyleBackColor = true;
            // 
            // FileFormatWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelPluginDescription);
            this.Controls.Add(this.pictureBoxPlugin);
            this.Controls.Add(this.radioButtonPlugin);
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.labelXmlDescription);
            this.Controls.Add(this.pictureBoxXml);
            this.Controls.Add(this.labelCsvDescription);
            this.Controls.Add(this.pictureBoxCsv);
            this.Controls.Add(this.radioButtonXml);
            this.Controls.Add(this.radioButtonCsv);
            this.Name = "FileFormatWizardPage";
            this.Size = new System.Drawing.Size(522, 272);
            this.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNext));
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxXml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCsv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlugin)).EndInit();
            this.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoPage));
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
