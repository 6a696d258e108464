/*
 * Dialog that prints a calibration page through a hidden, off-screen browser so the user can see
 * how far the printer shifts output, then enter top and left offsets in millimetres. The
 * constructor builds the browser, shows the printer and paper source, derives printerSettings and
 * turns the application folder into a file URL. Printing copies the offsets into printerSettings,
 * points html at the printer and paper size, loads generated markup into the browser and prints
 * without a prompt. The browser reports back through the IPrintCallback methods, which restore
 * settings and re-enable the print button. Closing the form writes the offsets into
 * printerSettings once more.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using RenvaTia.Templates.Processing;
using System.Drawing.Printing;
using System.Data;

namespace RenvaTia.Templates
{
    public partial class CalibratePrinterDialog : Form, IPrintCallback
    {
        private Button buttonCancel;
        private Button buttonPrintCalibrationPage;
        private GroupBox groupBox1;
        private Label label3;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Despite its name this is a NumericUpDown; SetMargins reads its Value, as it does for
        /// leftTextBox.
        /// </summary>
        private NumericUpDown topTextBox;
        private Label label4;
        private Label label5;
        private NumericUpDown leftTextBox;
        private HelpProvider helpProvider;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Button buttonTestPage;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the component container is released, and only when called from Dispose(); the
            // base call always runs so the form's own resources are freed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonTestPage = new System.Windows.Forms.Button();
            this.buttonPrintCalibrationPage = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.topTextBox = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.leftTextBox = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.topTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftTextBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonCancel.Location = new System.Drawing.Point(182, 162);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "&Cancel";
            // 
            // buttonTestPage
            // 
            this.buttonTestPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTestPage.Location = new System.Drawing.Point(264, 162);
            this.buttonTestPage.Name = "buttonTestPage";
            this.buttonTestPage.TabIndex = 7;
            this.buttonTestPage.Text = "T&est Page";
            this.buttonTestPage.Click += new System.EventHandler(this.button2_Click);
            // 
            // buttonPrintCalibrationPage
            // 
            this.buttonPrintCalibrationPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrintCalibrationPage.Location = new System.Drawing.Point(100, 162);
            this.buttonPrintCalibrationPage.Name = "buttonPrintCalibrationPage";
            this.buttonPrintCalibrationPage.TabIndex = 2;
            this.buttonPrintCalibrationPage.Text = "Print &Page";
            this.buttonPrintCalibrationPage.Click += new System.EventHandler(this.OnClickTestPage);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(116, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 8);
            this.label3.TabIndex = 27;
            this.label3.Text = "mm";
            // 
            // topTextBox
            // 
            this.topTextBox.DecimalPlaces = 2;
            this.topTextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.topTextBox.Location = new System.Drawing.Point(64, 50);
            this.topTextBox.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.topTextBox.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.topTextBox.Name = "topTextBox";
            this.topTextBox.Size = new System.Drawing.Size(50, 21);
            this.topTextBox.TabIndex = 0;
            this.topTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.topTextBox.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(30, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 22);
            this.label4.TabIndex = 23;
            this.label4.Text = "T&op:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(216, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 10);
            this.label5.TabIndex = 26;
            this.label5.Text = "mm";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(132, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 22);
            this.label2.TabIndex = 22;
            this.label2.Text = "&Left:";
            // 
            // leftTextBox
            // 
            this.leftTextBox.DecimalPlaces = 2;
            this.leftTextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.leftTextBox.Location = new System.Drawing.Point(166, 50);
            this.leftTextBox.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.leftTextBox.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            -2147483648});
            this.leftTextBox.Name = "leftTextBox";
            this.leftTextBox.Size = new System.Drawing.Size(50, 21);
            this.leftTextBox.TabIndex = 1;
            this.leftTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.leftTextBox.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(246, 16);
            this.label1.TabIndex = 50;
            this.label1.Text = "Printer margins are not recognized and can vary between printers.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.leftTextBox);
            this.groupBox1.Controls.Add(this.topTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 60);
            this.groupBox1.Name = "Page Margins";
            this.groupBox1.Size = new System.Drawing.Size(330, 88);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "HP Page Margins";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 16);
            this.label8.TabIndex = 51;
            this.label8.Text = "Printer :";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 16);
            this.label9.TabIndex = 50;
            this.label9.Text = "Source :";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(58, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(246, 16);
            this.label10.TabIndex = 52;
            this.label10.Text = "Network";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(58, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(246, 16);
            this.label11.TabIndex = 53;
            this.label11.Text = "Multi-Purpose";
            // 
            // CalibratePrinterDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(354, 192);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonTestPage);
            this.Controls.Add(this.buttonPrintCalibrationPage);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider.SetHelpKeyword(this, "CalibratePrinterDialog.htm");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalibratePrinterDialog";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calibrate Printer";
            this.Load += new System.EventHandler(this.OnLoad);
            this.Closed += new System.EventHandler(this.OnClosed);
            ((System.ComponentModel.ISupportInitialize)(this.topTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftTextBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Passed by ref for each unused optional argument of the browser's COM calls, Navigate and
        /// ExecWB.
        /// </summary>
        private object noObject = null;

        // CLASS VARIABLES
        private HtmlControl html = new HtmlControl();

        /// <summary>
        /// Hidden browser that renders and prints the calibration page; it is created by
        /// EstablishBrowser and reports back to this dialog as its print callback.
        /// </summary>
        private PrintBrowser browser;
        
        /// <summary>
        /// Settings for the chosen printer and source; SetMargins overwrites its margins before
        /// each print and when the form closes.
        /// </summary>
        private GhostscriptPrinterSettings printerSettings;

        private global::RenvaTia.Templates.Editing.ObjectModel.XslTemplate printTemplate;

        /// <summary>
        /// File URL of the application folder, ending in a slash; the background image and
        /// printerpage.html are resolved against it.
        /// </summary>
        private string calibrationPagePath;

        internal CalibratePrinterDialog(string _printer, PaperSource source, global::RenvaTia.Templates.Editing.ObjectModel.XslTemplate template)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            // EstablishBrowser must run after InitializeComponent because it adds the browser to
            // the form's Controls.
            helpProvider.HelpNamespace = TemplatePath.HelpFilePath;
            EstablishBrowser();

            this.label10.Text = _printer;
            this.label11.Text = source.SourceName;
            this.printTemplate = template;

            // Get the default GS values for this printing
            printerSettings = GhostscriptPrinterSettings.FromSettings(_printer, HtmlControl.Convert(source));

            // Figure out the path to the calibrate file
            string pathToAppDir = TemplatePath.AppPath;

            Uri uriAppDir = new Uri(pathToAppDir);
            calibrationPagePath = "file://" + uriAppDir.AbsolutePath.Replace("%20", " ") + "/";
        }

        // Clicked the print test page button
        private void OnClickTestPage(object sender, System.EventArgs e)
        {
            // The wait cursor and the disabled print button stay until IEPrintingComplete resets
            // them.
            this.Cursor = Cursors.WaitCursor;
            this.SetMargins();

            // Body must not be null here; it is null when the template has no body tag directly
            // inside an html tag.
            double width = printTemplate.Body.PaperSizeWidth;
            double height = printTemplate.Body.PaperSizeHeight;

            // Landscape only when height is strictly less than width, e.g. 297 by 210 gives
            // landscape; square or portrait sizes give an empty value.
            string orientation = (height < width) ? "landscape" : "";

            html.Navigate(printerSettings.Printer, printerSettings.Source, (decimal)width, (decimal)height);
            buttonPrintCalibrationPage.Enabled = false;

            string htmlText =
                "<RenvatiaCalibratePrinterPage" +
                "   Height=\"" + height.ToString() + "\"" +
                "   Width=\"" + width.ToString() + "\"" +
                "   Orientation=\"" + orientation + "\"" +
                "   BackgroundGif=\"" + calibrationPagePath + "Rectangle_Blank.gif\">" +
                "<RenvatiaTemplateBegin" +
                "   Properties=\"" + TemplateXmlCache.GetXmlPropertiesString(printTemplate) +"\">" +
                "</RenvatiaTemplateBegin>" +
                "</RenvatiaCalibratePrinterPage>";

            // The markup carries the paper size, orientation, blank background image and the
            // template's properties string.
            browser.LoadTemplateHtml(htmlText);

            object url = calibrationPagePath + "printerpage.html";

            // Prints without a print dialog; success or failure comes back through
            // IEPrintingComplete or IEPrintingError.
            browser.ExecWB(
                SHDocVw.OLECMDID.OLECMDID_PRINT,
                SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER,
                ref url,
                ref noObject);
        }

        // Set up the hidden browser control
        private void EstablishBrowser()
        {
            browser = new PrintBrowser();
            // The control's properties are set between BeginInit and EndInit, and it is added to
            // Controls before EndInit.
            browser.BeginInit();
            browser.ContainingControl = this;
            browser.Enabled = true;
            // A 1x1 control at -1000,-1000 sits outside the visible form yet still belongs to it,
            // so it can load and print pages.
            browser.Location = new Point(-1000, -1000);
            browser.Size = new Size(1, 1);
            browser.TabStop = false;

            Controls.Add(browser);

            browser.EndInit();
            browser.SetPrintCallback(this);
            // Gives the browser an initial blank document before any template page is loaded.
            browser.Navigate("about:blank", ref noObject, ref noObject, ref noObject, ref noObject);
        }

        private void SetMargins()
        {
            // Offsets are measured from 2 mm: a box value of 2 gives 0, 3.5 gives -1.5 and 0.5
            // gives 1.5; the top range of -10 to 10 yields -8 to 12.
            printerSettings.TopMargin = 2 - (double)this.topTextBox.Value;
            printerSettings.LeftMargin = 2 - (double)this.leftTextBox.Value;
        }

        #region IPrintCallback Members

        // Printing of the page has finished
        public void IEPrintingComplete()
        {
            // Undoes what html.Navigate changed, then returns the cursor and button to the state
            // they had before OnClickTestPage.
            html.RestoreSettings();
            this.Cursor = Cursors.Default;
            this.buttonPrintCalibrationPage.Enabled = true;
            this.buttonPrintCalibrationPage.Select();
        }

        // There was an error printing the page
        public void IEPrintingError(string message, string line)
        {
            string messageText = "There was an error loading the calibration printing page.\r\n\r\nLine: " + line + "\r\nError: " + message;
            MessageBox.Show(this, messageText, "Template",MessageBoxButtons.OK,MessageBoxIcon.Error);
            // Reuses the completion path so the cursor and print button are reset after an error
            // too.
            this.IEPrintingComplete();
        }
        #endregion

        private void button2_Click(object sender, System.EventArgs e)
        {
            // Opens the help file at the topic set as this form's help keyword.
            Help.ShowHelp(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword(this));
        }

        private void OnClosed(object sender, EventArgs e)
        {
            // Writes the current box values into printerSettings however the form was closed.
            this.SetMargins();
        }
    }
}
