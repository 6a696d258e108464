using System.Windows.Forms;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Common.IO.Hardware.Printers
{
    partial class PrinterSetupDialog
    {
        /// <summary>
        /// Information for each question page of the wizard, so the test and the
        /// radio buttons can be handled generically for each page
        /// </summary>
        private class PrinterOption
        {
            // Text sent to the printer when testing
            public string OptionText { get; set; }

            // Whether the test goes straight to the printer instead of through the driver
            public bool RequiresTestPrint { get; set; }

            // Whether the test could be sent
            public bool TestPassed { get; set; }

            // Panel holding the question
            public Panel OptionPanel { get; set; }

            // "yes" radio button
            public RadioButton FirstRadio { get; set; }

            // "no" radio button
            public RadioButton SecondRadio { get; set; }

            // Action performed with the answer when moving on
            public System.Action<bool, WizardMovingEventArgs> SelectionHandler { get; set; }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// First page
        /// </summary>
        private WizardPage wizardPage1;

        /// <summary>
        /// Second page
        /// </summary>
        private WizardPage wizardPage2;

        /// <summary>
        /// Third page
        /// </summary>
        private WizardPage wizardPage3;

        /// <summary>
        /// Last page
        /// </summary>
        private WizardPage completionPage;

        /// <summary>
        /// Printer description label
        /// </summary>
        private Label label1;

        /// <summary>
        /// The printer icon
        /// </summary>
        private PictureBox printerImage;

        /// <summary>
        /// The printer name
        /// </summary>
        private Label printerNamelabel;

        /// <summary>
        /// First page text
        /// </summary>
        private Label label3;

        /// <summary>
        /// Messages caption
        /// </summary>
        private Label captureSpoolMemo;

        /// <summary>
        /// First question description
        /// </summary>
        private Label getDescriptionLabel;

        /// <summary>
        /// First question panel
        /// </summary>
        private Panel panel1;

        /// <summary>
        /// First question prompt
        /// </summary>
        private Label toggleReturnLabel;

        /// <summary>
        /// First question options
        /// </summary>
        private RadioButton toggleReturnNoRadio;

        /// <summary>
        /// First question options
        /// </summary>
        private RadioButton toggleReturnYesRadio;

        /// <summary>
        /// Sends the first test
        /// </summary>
        private Button verifyCommunicationBowser;

        /// <summary>
        /// Second question panel
        /// </summary>
        private Panel panel3;

        /// <summary>
        /// Second question prompt
        /// </summary>
        private Label enableGraphicsLabel;

        /// <summary>
        /// Second question description
        /// </summary>
        private Label enableGraphicsDescriptionLabel;

        /// <summary>
        /// Second question options
        /// </summary>
        private RadioButton enableGraphicsNoRadio;

        /// <summary>
        /// Second question options
        /// </summary>
        private RadioButton enableGraphicsYesRadio;

        /// <summary>
        /// Sends the second test
        /// </summary>
        private Button verifyGraphicsButton;

        /// <summary>
        /// Third question panel
        /// </summary>
        private Panel panel2;

        /// <summary>
        /// Third question prompt
        /// </summary>
        private Label toggleCommandsOnLabel;

        /// <summary>
        /// Third question description
        /// </summary>
        private Label toggleCommandsOnDescriptionLabel;

        /// <summary>
        /// Third question options
        /// </summary>
        private RadioButton toggleCommandsOnNoRadio;

        /// <summary>
        /// Third question options
        /// </summary>
        private RadioButton toggleCommandsOnYesRadio;

        /// <summary>
        /// Sends the third test
        /// </summary>
        private Button verifyAccessRadioButton;

        /// <summary>
        /// Result message
        /// </summary>
        private Label labelMessage;

        /// <summary>
        /// Result icon
        /// </summary>
        private PictureBox pictureBox;

        /// <summary>
        /// Selected language
        /// </summary>
        private Label labelResult;

        /// <summary>
        /// Warning text on the third page
        /// </summary>
        private Label warningDetailLabel;

        /// <summary>
        /// Warning caption on the third page
        /// </summary>
        private Label doesNotHavePermissionFailedLabel;

        /// <summary>
        /// Warning icon on the third page
        /// </summary>
        private PictureBox warningImage;

        /// <summary>
        /// Second page heading
        /// </summary>
        private Label graphicsTitleLabel;

        /// <summary>
        /// Third page heading
        /// </summary>
        private Label printerAccessMessageLabel;

        /// <summary>
        /// Printer caption
        /// </summary>
        private Label printerLabel;

        #endregion
    }
}
