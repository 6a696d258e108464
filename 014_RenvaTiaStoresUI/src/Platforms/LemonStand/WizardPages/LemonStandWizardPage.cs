/*
 * Collects the URL and access token for a new LemonStand store in the setup wizard. OnCommit runs
 * on StepNext: it copies both values into the wizard's store entity, requires both to be
 * non-empty, then tests the connection and downloads statuses. Any failure shows a message and
 * sets e.NextPage to this page, which keeps the user here to correct the input.
 */
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using HyperlinkLabel = RenvaTia.UI.Controls.HyperlinkLabel;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.LemonStand;
using RenvaTia.UI.Wizard;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selteza.Shared.UI;

namespace RenvaTia.Stores.UI.Platforms.LemonStand.WizardPages
{
    /// <summary>
    /// LemonStand specific setup options.
    /// </summary>
    public class LemonStandWizardPage : StoreWizardPageBase
    {
        private readonly ILog log;
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public LemonStandWizardPage() : this(LogManager.GetLogger(typeof(LemonStandWizardPage)))
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private LemonStandWizardPage(ILog logger)
        {
            // The logger is only used to record connection failures in OnCommit.
            log = logger;
            InitializeComponent();
        }

        /// <summary>
        /// Called when stepping next from the page
        /// </summary>
        private void OnCommit(object sender, WizardSteppingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LemonStandStoreEntity store = GetStore<LemonStandStoreEntity>();

            // Values are stored before validation, so the entity holds whatever was typed,
            // including empty text, even when the page refuses to advance.
            store.StoreURL = storeURLTextBox.Text;
            store.Token = tokenTextBox.Text;

            // We need both a store token and url
            if (storeURLTextBox.Text.Length == 0)
            {
                MessageHelper.Show(this, "Please add the store's URL.");
                e.NextPage = this;
                return;
            }

            // The URL is checked first; with both boxes empty, only the URL message is shown.
            if (tokenTextBox.Text.Length == 0)
            {
                MessageHelper.Show(this, "Please add a store token.");
                e.NextPage = this;
                return;
            }

            // The outer catch handles exceptions from the connector constructor only; everything
            // thrown by the test or the download is caught by the inner handler.
            try
            {
                LemonStandStoreConnector connector = new LemonStandStoreConnector(store);

                try
                {
                    // If the test throws, the download is skipped and the inner catch keeps the
                    // user on this page.
                    connector.TestConnection();

                    // Connection worked; update all the known statuses
                    new LemonStandStoreDownloader(store).UpdateFromOnlineStore();
                }
                catch (Exception ex)
                {
                    log.Error(nameof(OnCommit), ex);

                    // This exact message, compared without regard to case, is replaced by advice
                    // to check the URL; other errors are shown verbatim after a generic prefix.
                    string message = ex.Message.Equals("Requested resource doesn’t exist: /stores", StringComparison.InvariantCultureIgnoreCase) ? 
                        "LemonStand could not locate the store URL.  Please check the URL and verify it has access to the API." :
                        $"RenvaTia was unable to connect to store with the specified credentials: {ex.Message}";

                    MessageHelper.Show(this, message);

                    // Pointing NextPage back at this page is how the wizard is told not to
                    // advance.
                    e.NextPage = this;
                }
            }
            catch (LemonStandException ex)
            {
                HandleLemonStandException(ex);
                e.NextPage = this;
            }
        }

        /// <summary>
        /// Validation Error of the store
        /// </summary>
        protected virtual void HandleLemonStandException(LemonStandException ex)
        {
            // Virtual so a derived page can change how constructor failures are reported.
            MessageHelper.Show(this, ex.Message);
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
            tokenTextBox = new TextBox();
            storeURLTextBox = new TextBox();
            label4 = new Label();
            label2 = new Label();
            label3 = new Label();
            resetConnectionLabel = new HyperlinkLabel();
            label1 = new Label();
            SuspendLayout();
            // 
            // tokenTextBox
            // 
            tokenTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tokenTextBox.Location = new System.Drawing.Point(102, 62);
            tokenTextBox.Name = "tokenTextBox";
            tokenTextBox.Size = new System.Drawing.Size(339, 21);
            tokenTextBox.TabIndex = 19;
            // 
            // storeURLTextBox
            // 
            storeURLTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            storeURLTextBox.Location = new System.Drawing.Point(102, 35);
            storeURLTextBox.Name = "storeURLTextBox";
            storeURLTextBox.Size = new System.Drawing.Size(339, 21);
            storeURLTextBox.TabIndex = 17;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(20, 65);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(76, 13);
            label4.TabIndex = 18;
            label4.Text = "Store Access \r\nToken:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(37, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(59, 13);
            label2.TabIndex = 16;
            label2.Text = "Store URL:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(20, 9);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(276, 13);
            label3.TabIndex = 15;
            label3.Text = "Please enter your LemonStand store credentials below:";
            // 
            // resetConnectionLabel
            // 
            resetConnectionLabel.AutoSize = true;
            resetConnectionLabel.Cursor = Cursors.Hand;
            resetConnectionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            resetConnectionLabel.ForeColor = System.Drawing.Color.Blue;
            resetConnectionLabel.Location = new System.Drawing.Point(295, 86);
            resetConnectionLabel.Name = "resetConnectionLabel";
            resetConnectionLabel.Size = new System.Drawing.Size(55, 18);
            resetConnectionLabel.TabIndex = 20;
            resetConnectionLabel.TabStop = true;
            resetConnectionLabel.Text = "Settings";
            resetConnectionLabel.Url = "changeConnectionLabel_LinkClicked";
            resetConnectionLabel.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(99, 86);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(200, 13);
            label1.TabIndex = 21;
            label1.Text = "(not the same as your login password)";
            // 
            // LemonStandWizardPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(resetConnectionLabel);
            Controls.Add(label1);
            Controls.Add(tokenTextBox);
            Controls.Add(storeURLTextBox);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label3);
            Font = new System.Drawing.Font("Tahoma", 8.25F);
            Name = "WizardPageLemonStandSetup";
            Size = new System.Drawing.Size(487, 209);
            StepNext += OnCommit;
            ResumeLayout(false);
            PerformLayout();
        }

        private TextBox tokenTextBox;
        private TextBox storeURLTextBox;
        private Label label4;
        private Label label2;
        private Label label3;
        /// <summary>
        /// The link label's text and Url are set in InitializeComponent; no click handler is
        /// attached there.
        /// </summary>
        private HyperlinkLabel resetConnectionLabel;
        private Label label1;
        #endregion
    }
}
