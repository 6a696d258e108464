/*
 * Lets the user pick, clear and test an optional XSLT file for an XML store. LoadSettings shows
 * the stored file name and keeps its content. Browse and Clear record a pending choice, and
 * SaveSettings writes that choice back to the store, reading the file from disk again. Test loads
 * a sample XML file through XmlDocumentLoader with the pending or stored XSLT, and a successful
 * run shows the success panel. Changing the selection hides the panel again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using System.IO;
using RenvaTia.Properties;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using RenvaTia.UI.Controls;

namespace RenvaTia.Stores.Platforms.GenericFile.Formats.Xml
{
    /// <summary>
    /// Configuration control for Xml stores
    /// </summary>
    public class XsltSettingsControl : UserControl
    {
        /// <summary>
        /// Backs GetExpanded and SetExpanded. It is true only after a Test run succeeded with no
        /// change of selection since, and it drives the success panel's visibility.
        /// </summary>
        bool xsltFileContentLoaded;
        /// <summary>
        /// Holds the pending choice in one of three states: null means untouched since
        /// LoadSettings, an empty string means cleared, and any other value is the full path picked
        /// in Browse.
        /// </summary>
        string strippedXsltContent;
        /// <summary>
        /// Holds the XSLT content the store had at load time, which Test uses while no choice is
        /// pending.
        /// </summary>
        string xsltFileContent;

        IContainer components = null;
        Label labelFormatHeader;
        Label labelFormatDescription;
        Label labelXsltDescription;
        HyperlinkLabel linkXsltHelp;
        Label labelXsltHeader;
        Label labelXsltFile;
        WordWrapTextBox textBoxXsltPath;
        Button buttonBrowse;
        Button buttonClear;
        Label labelFormatInfo;
        Button buttonTest;
        Panel panelXsltInUsePanel;
        Label labelTestSuccess;
        PictureBox pictureBoxTestSuccess;
        Label labelOptional;

        public XsltSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize for when the wizard window is first opened
        /// </summary>
        public void LoadSettings(GenericFileStoreEntity store)
        {
            strippedXsltContent = null;
            SetExpanded(false);

            // The text box and cached content change only when the store names a file; otherwise
            // they keep their earlier values. The two trailing spaces are part of the shown text,
            // so Browse sees "orders.xslt  " and C:\x\orders.xslt as different paths.
            if (store.XmlXsltFileName != null)
            {
                textBoxXsltPath.Text = Path.GetFileName(store.XmlXsltFileName) + "  ";
                xsltFileContent = store.XmlXsltContent;
            }
        }

        /// <summary>
        /// Save the data to the store
        /// </summary>
        public bool SaveSettings(GenericFileStoreEntity store)
        {
            // With no pending choice the store is untouched and the method succeeds. A blank
            // choice removes both name and content. A path is read again, so the saved content is
            // what is on disk at save time, and a failed read returns false and leaves the store
            // unchanged.
            if (strippedXsltContent != null)
            {
                if (strippedXsltContent.Trim().Length > 0)
                {
                    string xsltContent = ReadXsltFile(strippedXsltContent);
                    if (xsltContent == null)
                    {
                        return false;
                    }

                    store.XmlXsltFileName = strippedXsltContent;
                    store.XmlXsltContent = xsltContent;
                }
                else
                {
                    store.XmlXsltFileName = null;
                    store.XmlXsltContent = null;
                }
            }

            return true;
        }

        /// <summary>
        /// Has the XSLT been tested successfully against a sample file?
        /// </summary>
        public bool GetExpanded()
        {
            return xsltFileContentLoaded;
        }

        /// <summary>
        /// Set whether the XSLT has been tested successfully, and show or hide the success panel
        /// </summary>
        public void SetExpanded(bool value)
        {
            // The panel starts hidden, so it appears only after a call with true.
            xsltFileContentLoaded = value;
            panelXsltInUsePanel.Visible = xsltFileContentLoaded;
        }

        /// <summary>
        /// Clear the configured xslt path
        /// </summary>
        void OnClearXsltPath(object sender, EventArgs e)
        {
            // The success flag is reset only when a path was shown, but the pending choice always
            // becomes empty, so SaveSettings will remove the XSLT.
            if (!string.IsNullOrWhiteSpace(textBoxXsltPath.Text))
            {
                SetExpanded(false);
            }

            strippedXsltContent = "";
            textBoxXsltPath.Text = "";
        }

        /// <summary>
        /// Browse for an XSLT file
        /// </summary>
        void OnBrowseXslt(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Extensible Stylesheet Language (*.xslt)|*.xslt|All files (*.*)|*.*";
                // A false result from DisplayFile cancels FileOk, which keeps the dialog open for
                // another pick. Only a file that both reads and compiles closes it with OK.
                dlg.FileOk += (o, args) => args.Cancel = !DisplayFile(dlg.FileName);

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // A new path invalidates an earlier successful test, while picking the same
                    // path keeps it.
                    if (textBoxXsltPath.Text != dlg.FileName)
                    {
                        SetExpanded(false);
                    }

                    strippedXsltContent = dlg.FileName;
                    textBoxXsltPath.Text = dlg.FileName;
                }
            }
        }

        /// <summary>
        /// Read the given file and verify that it compiles as an XSLT
        /// </summary>
        private bool DisplayFile(string xsltPath)
        {
            string content = ReadXsltFile(xsltPath);
            if (content == null)
            {
                return false;
            }

            // Only GenericFileStoreException becomes an error message and false; any other
            // exception from compiling propagates to the caller.
            try
            {
                XmlDocumentLoader.CompileTransform(content);
                return true;
            }
            catch (GenericFileStoreException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Read the selected XSLT file
        /// </summary>
        private string ReadXsltFile(string xsltPath)
        {
            // I/O and permission failures are shown to the user and returned as null, which each
            // caller treats as failure. Other exceptions, such as the ones File.ReadAllText throws
            // for an empty path, are not caught.
            try
            {
                return File.ReadAllText(xsltPath);
            }
            catch (IOException ex)
            {
                MessageHelper.ShowMessage(this, "Could not read XSLT file.\n\n" + ex.Message);
                return null;
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageHelper.ShowMessage(this, "Could not read XSLT file.\n\n" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Test the current XSLT settings by loading a sample XML file
        /// </summary>
        void OnTestXsltFile(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Save XSLT file";
                dlg.Filter = "Extensible Stylesheet Language (*.xslt)|*.xslt|All files (*.*)|*.*";
                dlg.FileOk += (o, args) =>
                {
                    try
                    {
                        string xsltContent = null;

                        // if user selected a file we read the file from disk to test with
                        // otherwise we use the xslt content of the store
                        if (strippedXsltContent != null)
                        {
                            if (strippedXsltContent.Trim().Length > 0)
                            {
                                xsltContent = ReadXsltFile(textBoxXsltPath.Text);

                                if (xsltContent == null)
                                {
                                    args.Cancel = true;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // default - existing store
                            xsltContent = xsltFileContent;
                        }

                        // A GenericFileStoreException while loading the sample cancels FileOk, so
                        // the dialog stays open and the success panel is not shown.
                        XmlDocumentLoader.LoadDocumentFromFile(dlg.FileName, xsltContent);
                    }
                    catch (GenericFileStoreException ex)
                    {
                        MessageHelper.ShowError(this, ex.Message);
                        args.Cancel = true;
                    }
                };

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    SetExpanded(true);
                }
            }
        }

        /// <summary>
        /// Open the browser to the XSLT help
        /// </summary>
        private void OnViewXsltHelp(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl("http://www.w3schools.com/xsl/", this);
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
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFormatHeader = new System.Windows.Forms.Label();
            this.labelFormatDescription = new System.Windows.Forms.Label();
            this.labelXsltDescription = new System.Windows.Forms.Label();
            this.labelXsltHeader = new System.Windows.Forms.Label();
            this.labelXsltFile = new System.Windows.Forms.Label();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.labelFormatInfo = new System.Windows.Forms.Label();
            this.buttonTest = new System.Windows.Forms.Button();
            this.panelXsltInUsePanel = new System.Windows.Forms.Panel();
            this.labelTestSuccess = new System.Windows.Forms.Label();
            this.pictureBoxTestSuccess = new System.Windows.Forms.PictureBox();
            this.textBoxXsltPath = new RenvaTia.UI.Controls.WordWrapTextBox();
            this.linkXsltHelp = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.labelOptional = new System.Windows.Forms.Label();
            this.panelXsltInUsePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestSuccess)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFormatHeader
            // 
            this.labelFormatHeader.AutoSize = true;
            this.labelFormatHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFormatHeader.Location = new System.Drawing.Point(14, 13);
            this.labelFormatHeader.Name = "labelFormatHeader";
            this.labelFormatHeader.Size = new System.Drawing.Size(109, 13);
            this.labelFormatHeader.TabIndex = 0;
            this.labelFormatHeader.Text = "XML Import Format";
            // 
            // labelFormatDescription
            // 
            this.labelFormatDescription.Location = new System.Drawing.Point(26, 33);
            this.labelFormatDescription.Name = "labelFormatDescription";
            this.labelFormatDescription.Size = new System.Drawing.Size(463, 31);
            this.labelFormatDescription.TabIndex = 1;
            this.labelFormatDescription.Text = "Orders are imported from XML files that are in the expected import format.";
            // 
            // labelXsltDescription
            // 
            this.labelXsltDescription.Location = new System.Drawing.Point(26, 176);
            this.labelXsltDescription.Name = "labelXsltDescription";
            this.labelXsltDescription.Size = new System.Drawing.Size(463, 28);
            this.labelXsltDescription.TabIndex = 2;
            this.labelXsltDescription.Text = "Select an XSLT file to transform the XML files into the expected format before they are imported.";
            // 
            // labelXsltHeader
            // 
            this.labelXsltHeader.AutoSize = true;
            this.labelXsltHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXsltHeader.Location = new System.Drawing.Point(14, 155);
            this.labelXsltHeader.Name = "labelXsltHeader";
            this.labelXsltHeader.Size = new System.Drawing.Size(98, 13);
            this.labelXsltHeader.TabIndex = 4;
            this.labelXsltHeader.Text = "XSLT Transform";
            // 
            // labelXsltFile
            // 
            this.labelXsltFile.AutoSize = true;
            this.labelXsltFile.Location = new System.Drawing.Point(26, 213);
            this.labelXsltFile.Name = "labelXsltFile";
            this.labelXsltFile.Size = new System.Drawing.Size(88, 13);
            this.labelXsltFile.TabIndex = 5;
            this.labelXsltFile.Text = "XSLT File:";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(414, 236);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 4;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.OnBrowseXslt);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(333, 236);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 3;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.OnClearXsltPath);
            // 
            // labelFormatInfo
            // 
            this.labelFormatInfo.Location = new System.Drawing.Point(26, 68);
            this.labelFormatInfo.Name = "labelFormatInfo";
            this.labelFormatInfo.Size = new System.Drawing.Size(477, 45);
            this.labelFormatInfo.TabIndex = 10;
            this.labelFormatInfo.Text = "Use Test to check that a sample XML file can be loaded with the current settings, including the XSLT file selected below.";
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(27, 115);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 23);
            this.buttonTest.TabIndex = 1;
            this.buttonTest.Text = "Test...";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.OnTestXsltFile);
            // 
            // panelXsltInUsePanel
            // 
            this.panelXsltInUsePanel.Controls.Add(this.labelTestSuccess);
            this.panelXsltInUsePanel.Controls.Add(this.pictureBoxTestSuccess);
            this.panelXsltInUsePanel.Location = new System.Drawing.Point(108, 115);
            this.panelXsltInUsePanel.Name = "panelXsltInUsePanel";
            this.panelXsltInUsePanel.Size = new System.Drawing.Size(72, 23);
            this.panelXsltInUsePanel.TabIndex = 12;
            this.panelXsltInUsePanel.Visible = false;
            // 
            // labelTestSuccess
            // 
            this.labelTestSuccess.AutoSize = true;
            this.labelTestSuccess.Location = new System.Drawing.Point(19, 5);
            this.labelTestSuccess.Name = "labelTestSuccess";
            this.labelTestSuccess.Size = new System.Drawing.Size(47, 13);
            this.labelTestSuccess.TabIndex = 14;
            this.labelTestSuccess.Text = "Success";
            // 
            // pictureBoxTestSuccess
            // 
            this.pictureBoxTestSuccess.Image = global::RenvaTia.Properties.Resources.check16;
            this.pictureBoxTestSuccess.Location = new System.Drawing.Point(1, 4);
            this.pictureBoxTestSuccess.Name = "pictureBoxTestSuccess";
            this.pictureBoxTestSuccess.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxTestSuccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxTestSuccess.TabIndex = 13;
            this.pictureBoxTestSuccess.TabStop = false;
            // 
            // textBoxXsltPath
            // 
            this.textBoxXsltPath.Location = new System.Drawing.Point(118, 210);
            this.textBoxXsltPath.Name = "textBoxXsltPath";
            this.textBoxXsltPath.ReadOnly = true;
            this.textBoxXsltPath.Size = new System.Drawing.Size(371, 21);
            this.textBoxXsltPath.TabIndex = 2;
            // 
            // linkXsltHelp
            // 
            this.linkXsltHelp.AutoSize = true;
            this.linkXsltHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkXsltHelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkXsltHelp.ForeColor = System.Drawing.Color.Blue;
            this.linkXsltHelp.Location = new System.Drawing.Point(157, 46);
            this.linkXsltHelp.Name = "linkXsltHelp";
            this.linkXsltHelp.Size = new System.Drawing.Size(64, 13);
            this.linkXsltHelp.TabIndex = 0;
            this.linkXsltHelp.Text = "XSLT help";
            this.linkXsltHelp.Click += new System.EventHandler(this.OnViewXsltHelp);
            // 
            // labelOptional
            // 
            this.labelOptional.AutoSize = true;
            this.labelOptional.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOptional.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelOptional.Location = new System.Drawing.Point(114, 155);
            this.labelOptional.Name = "labelOptional";
            this.labelOptional.Size = new System.Drawing.Size(64, 13);
            this.labelOptional.TabIndex = 13;
            this.labelOptional.Text = "(Optional)";
            // 
            // XsltSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelOptional);
            this.Controls.Add(this.panelXsltInUsePanel);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.labelFormatInfo);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxXsltPath);
            this.Controls.Add(this.labelXsltFile);
            this.Controls.Add(this.labelXsltHeader);
            this.Controls.Add(this.linkXsltHelp);
            this.Controls.Add(this.labelXsltDescription);
            this.Controls.Add(this.labelFormatDescription);
            this.Controls.Add(this.labelFormatHeader);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "XsltSettingsControl";
            this.Size = new System.Drawing.Size(523, 271);
            this.panelXsltInUsePanel.ResumeLayout(false);
            this.panelXsltInUsePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestSuccess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
