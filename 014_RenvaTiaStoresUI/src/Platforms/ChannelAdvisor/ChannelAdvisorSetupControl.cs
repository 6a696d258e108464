/*
 * Shows and checks whether a ChannelAdvisor store is authorized, and saves the verified profile
 * number and account key to the store entity. When a store is selected, it shows a progress status
 * and hands either the saved account key or the profile ID to a background worker. The worker
 * tests the key, or first looks one up from the profile ID, and then passes the result to the UI
 * thread. The verify button requests access for the typed profile ID, opens a help page and starts
 * a timer that polls for an account key every five seconds. The `accountKey` field is shared by
 * the worker, the timer and `IsStoreAvailable`, and `IsStoreAvailable` fails until one of them has
 * set it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.ChannelAdvisor;
using RenvaTia.UI.Controls;

namespace RenvaTia.Stores.UI.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Lets the control appear in the Windows Forms designer toolbox.
    /// </summary>
    [ToolboxItem(true)]
    public class ChannelAdvisorSetupControl : StoreManagementControl
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(ChannelAdvisorSetupControl));

        /// <summary>
        /// Status text shown when the check fails and the add-profile panel is shown again.
        /// </summary>
        const string notAuthorized = "Not Authorized";

        /// <summary>
        /// Set by `OnClickStartVerification` when the text parses, then read by each `OnTick` poll;
        /// it stays 0 until a verification is started.
        /// </summary>
        int profileID = 0;
        /// <summary>
        /// Loaded from the store, then overwritten by the background worker and by `OnTick`. Null
        /// means no authorization was found, and `IsStoreAvailable` rejects the store in that case.
        /// </summary>
        string accountKey;

        private IContainer components;
        private FieldLengthProvider componentExtender;
        private Label labelProfile;
        private Label labelInfo;
        /// <summary>
        /// Holds the profile number that the user types; it is parsed again both on verify and on
        /// save.
        /// </summary>
        private TextBox profileNumber;
        private HyperlinkLabel profileHelpLink;
        private Label progressLabel;
        private Label statusLabel;
        private PictureBox indicator;
        /// <summary>
        /// Holds the verify button and help link; it is visible only when the store still needs to
        /// be verified.
        /// </summary>
        private Panel profileAddPanel;
        private HyperlinkLabel addProfileLink;
        private Label labelAddProfileDetails;
        private Label labelAddProfile;
        private Button verifyButton;
        private Panel buttonPanel;
        /// <summary>
        /// Drives `OnTick` polling; it is created with `components`, so it is disposed along with
        /// them.
        /// </summary>
        private Timer refreshTimer;

        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelAdvisorSetupControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the given store
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            // Any other store type is a caller error, so it throws rather than showing an empty
            // form.
            ChannelAdvisorStoreEntity channelAdvisorStore = store as ChannelAdvisorStoreEntity;

            if (channelAdvisorStore == null)
            {
                throw new ArgumentException("Expected account entity of type ChannelAdvisorAccountEntity.");
            }

            accountKey = channelAdvisorStore.AccountKey;

            // A non-empty saved key takes priority over the profile ID when choosing what to
            // check.
            bool accountRestored = accountKey.Length > 0;

            // User has chosen to authenticate
            if (channelAdvisorStore.ProfileID > 0)
            {
                profileNumber.Text = channelAdvisorStore.ProfileID.ToString();
            }

            statusLabel.Text = "Fetching your account information...";

            indicator.Image = RenvaTia.Properties.Resources.indiciator_green;

            progressLabel.Visible = true;
            statusLabel.Visible = true;
            indicator.Visible = true;

            // Hidden while a check runs; `ShowVerificationResults(false)` shows it again on
            // failure.
            profileAddPanel.Visible = false;

            // This thread is going to wait on network events. Use a background worker to not do that on the main thread.
            BackgroundWorker alreadyPaidDetector = new BackgroundWorker();
            // The worker has no completion handler, so results reach the screen only through
            // `ShowVerificationResults`.
            alreadyPaidDetector.DoWork += new DoWorkEventHandler(OnCheckIfAlreadyPaid);

            if (accountRestored)
            {
                // A string argument makes `OnCheckIfAlreadyPaid` only test the key; for example,
                // with an empty key and ProfileID 42, the next branch passes a boxed int 42 and
                // the worker looks up the key first.
                alreadyPaidDetector.RunWorkerAsync(channelAdvisorStore.AccountKey);
            }
            else if (channelAdvisorStore.ProfileID > 0)
            {
                alreadyPaidDetector.RunWorkerAsync(channelAdvisorStore.ProfileID);
            }
            else
            {
                // With neither a key nor a profile ID there is nothing to check, so the user is
                // asked for input.
                statusLabel.Text = "Fill in RenvaTia profile number below";

                indicator.Visible = false;
                profileAddPanel.Visible = true;
            }
        }

        private void ShowVerificationResults(bool success)
        {
            // Called from the worker thread, so it re-posts itself to the UI thread with
            // `BeginInvoke` and returns without waiting for it.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<bool>(ShowVerificationResults), new object[] { success });
                return;
            }

            if (success)
            {
                indicator.Image = RenvaTia.Properties.Resources.check16;
                indicator.Visible = true;

                statusLabel.Text = "You are authorized for RenvaTia.";
            }
            else
            {
                indicator.Visible = false;

                statusLabel.Text = notAuthorized;
                profileAddPanel.Visible = true;
            }
        }

        private void OnCheckIfAlreadyPaid(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument's type tells which of the two start cases `OnStoreSelected` chose.
                if (e.Argument is string)
                {
                    ShowVerificationResults(ChannelAdvisorClient.TestShippingConnection((string) e.Argument));
                }
                else
                {
                    int verifiedProfileID = (int) e.Argument;

                    // Writes the shared key from the worker thread so that a later save can use
                    // it.
                    accountKey = ChannelAdvisorClient.GetAuthorizationAccountId(verifiedProfileID);
                    
                    if (accountKey == null)
                    {
                        ShowVerificationResults(false);
                    }
                    else
                    {
                        ShowVerificationResults(ChannelAdvisorClient.TestShippingConnection(accountKey));
                    }
                }
            }
            catch (ChannelAdvisorException)
            {
                // A client error counts as not authorized, and the add-profile panel is shown
                // again.
                ShowVerificationResults(false);
            }
        }

        /// <summary>
        /// Save the change made in the panel to the entity
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            // Checks the input and the authorization before changing the entity; it returns false,
            // after showing an error, on the first check that fails.
            ChannelAdvisorStoreEntity channelAdvisorStore = store as ChannelAdvisorStoreEntity;

            if (channelAdvisorStore == null)
            {
                throw new ArgumentException("Expected account entity of type ChannelAdvisorAccountEntity.");
            }

            // An empty field gets its own message before parsing is tried.
            if (profileNumber.Text.Trim().Length == 0)
            {
                MessageHelper.ShowError(this, "Fill in RenvaTia profile number below.");
                return false;
            }

            int profile = 0;

            if (!int.TryParse(profileNumber.Text, out profile))
            {
                MessageHelper.ShowError(this, string.Format("'{0}' is not a valid profile number.", profileNumber.Text));
                return false;
            }

            // Null here means neither the saved key, the worker nor the timer found an
            // authorization.
            if (accountKey == null)
            {
                MessageHelper.ShowError(this, "You are not authorized to use RenvaTia for ChannelAdvisor.");
                return false;
            }

            // Tests the connection again at save time on the UI thread, so a key that no longer
            // passes is rejected.
            if (!ChannelAdvisorClient.TestShippingConnection(accountKey))
            {
                MessageHelper.ShowError(this, "You are not authorized to use RenvaTia for ChannelAdvisor.");
                return false;
            }

            // The entity is written only after every check has passed.
            channelAdvisorStore.AccountKey = accountKey;
            channelAdvisorStore.ProfileID = profile;

            return true;
        }

        private void OnClickAddProfile(object sender, EventArgs e)
        {
            // Opens the help page in a browser; the verification flow reuses this handler.
            NetworkErrorClassifier.OpenUrl("https://www.renvatia.com/help-checkouts", this);
        }

        /// <summary>
        /// Starts a new authorization: it requests access, sends the user to the help page, then
        /// polls until an account key appears.
        /// </summary>
        private void OnClickStartVerification(object sender, EventArgs e)
        {
            // Validate that something has been entered
            if (!int.TryParse(profileNumber.Text, out profileID))
            {
                MessageHelper.ShowError(this, string.Format("'{0}' is not a valid profile number.", profileNumber.Text));
                return;
            }

            try
            {
                // If the request fails, the error is shown and the flow stops before the timer
                // starts.
                ChannelAdvisorClient.RequestAccess(profileID);
            }
            catch (ChannelAdvisorException ex)
            {
                MessageHelper.ShowError(this, string.Format("'{0}' is not a valid profile number.", ex.Message));
                return;
            }

            // Disable the verify button while waiting for the authorization
            verifyButton.Enabled = false;

            indicator.Image = RenvaTia.Properties.Resources.indiciator_green;
            statusLabel.Text = "Login to the shopping cart in the popup window.";

            progressLabel.Visible = true;
            indicator.Visible = true;
            statusLabel.Visible = true;

            // Opens the same page as the add-profile link.
            OnClickAddProfile(this, EventArgs.Empty);

            // From now on, `OnTick` runs every 5000 ms on the UI thread until a key is found or
            // `ResetStatus` is called.
            refreshTimer.Start();
        }
        
        /// <summary>
        /// Stop polling and hide the status display
        /// </summary>
        public void ResetStatus()
        {
            // Stopping the timer prevents further lookups with the current `profileID`.
            refreshTimer.Stop();

            indicator.Visible = false;
            statusLabel.Visible = false;
        }

        /// <summary>
        /// Occurs when the refresh timer interval has elapsed.
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            // Skips the poll while the control is hidden or detached; the timer keeps running, so
            // polling resumes once it is shown again.
            if (!Visible || TopLevelControl == null)
            {
                return;
            }

            // Check to see if it has been authorized yet
            indicator.Invalidate();

            try
            {
                // Each tick looks up the key on the UI thread with the profile ID saved at verify
                // time; null means not yet authorized, so the timer keeps running.
                accountKey = ChannelAdvisorClient.GetAuthorizationAccountId(profileID);

                if (accountKey != null)
                {
                    // The first non-null key ends the polling.
                    refreshTimer.Stop();

                    indicator.Image = RenvaTia.Properties.Resources.check16;
                    statusLabel.Text = "You are authorized for RenvaTia.";
                }
                else
                {
                    log.InfoFormat("You have yet to verify your identity.");
                }
            }
            catch (ChannelAdvisorException ex)
            {
                // Client errors during polling are only logged, and the next tick tries again.
                log.InfoFormat("You have yet to verify your identity. {0}", ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // `components` owns the timer and the field length provider, so this also stops the
            // timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the controls
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChannelAdvisorSetupControl));
            this.componentExtender = new FieldLengthProvider(this.components);
            this.labelProfile = new Label();
            this.labelInfo = new Label();
            this.profileNumber = new TextBox();
            this.profileHelpLink = new HyperlinkLabel();
            this.progressLabel = new Label();
            this.statusLabel = new Label();
            this.indicator = new PictureBox();
            this.profileAddPanel = new Panel();
            this.buttonPanel = new Panel();
            this.addProfileLink = new HyperlinkLabel();
            this.labelAddProfileDetails = new Label();
            this.labelAddProfile = new Label();
            this.verifyButton = new Button();
            this.refreshTimer = new Timer(this.components);
            ((ISupportInitialize) this.componentExtender).BeginInit();
            ((ISupportInitialize) this.indicator).BeginInit();
            this.profileAddPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelProfile
            // 
            this.labelProfile.AutoSize = true;
            this.labelProfile.Location = new Point(45, 35);
            this.labelProfile.Name = "labelProfile";
            this.labelProfile.Size = new Size(55, 13);
            this.labelProfile.TabIndex = 1;
            this.labelProfile.Text = "";
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new Point(7, 7);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(394, 13);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "";
            // 
            // profileNumber
            // 
            this.profileNumber.Location = new Point(109, 32);
            this.profileNumber.Name = "profileNumber";
            this.profileNumber.Size = new Size(102, 21);
            this.profileNumber.TabIndex = 2;
            // 
            // profileHelpLink
            // 
            this.profileHelpLink.AutoSize = true;
            this.profileHelpLink.Cursor = Cursors.Hand;
            this.profileHelpLink.Font = new Font("", 8.25f, FontStyle.Underline);
            this.profileHelpLink.ForeColor = Color.RoyalBlue;
            this.profileHelpLink.Location = new Point(215, 35);
            this.profileHelpLink.Name = "profileHelpLink";
            this.profileHelpLink.Size = new Size(107, 13);
            this.profileHelpLink.TabIndex = 3;
            this.profileHelpLink.Text = "";
            this.profileHelpLink.Url = "";
            // 
            // progressLabel
            // 
            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new Point(58, 63);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new Size(42, 13);
            this.progressLabel.TabIndex = 8;
            this.progressLabel.Text = "";
            this.progressLabel.Visible = false;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.ForeColor = Color.DimGray;
            this.statusLabel.Location = new Point(132, 63);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(243, 13);
            this.statusLabel.TabIndex = 18;
            this.statusLabel.Text = "";
            this.statusLabel.Visible = false;
            // 
            // indicator
            // 
            this.indicator.Image = (Image) resources.GetObject("indicator.Image");
            this.indicator.Location = new Point(110, 62);
            this.indicator.Name = "indicator";
            this.indicator.Size = new Size(16, 16);
            this.indicator.SizeMode = PictureBoxSizeMode.AutoSize;
            this.indicator.TabIndex = 17;
            this.indicator.TabStop = false;
            this.indicator.Visible = false;
            // 
            // profileAddPanel
            // 
            this.profileAddPanel.Controls.Add(this.buttonPanel);
            this.profileAddPanel.Controls.Add(this.addProfileLink);
            this.profileAddPanel.Controls.Add(this.labelAddProfileDetails);
            this.profileAddPanel.Controls.Add(this.labelAddProfile);
            this.profileAddPanel.Controls.Add(this.verifyButton);
            this.profileAddPanel.Location = new Point(10, 93);
            this.profileAddPanel.Name = "profileAddPanel";
            this.profileAddPanel.Size = new Size(471, 120);
            this.profileAddPanel.TabIndex = 21;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new Point(190, 81);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new Size(278, 33);
            this.buttonPanel.TabIndex = 4;
            // 
            // addProfileLink
            // 
            this.addProfileLink.AutoSize = true;
            this.addProfileLink.Cursor = Cursors.Hand;
            this.addProfileLink.Font = new Font("", 8.25f, FontStyle.Underline);
            this.addProfileLink.ForeColor = Color.Blue;
            this.addProfileLink.Location = new Point(4, 61);
            this.addProfileLink.Name = "addProfileLink";
            this.addProfileLink.Size = new Size(152, 13);
            this.addProfileLink.TabIndex = 3;
            this.addProfileLink.Text = "";
            this.addProfileLink.Click += new EventHandler(this.OnClickAddProfile);
            // 
            // labelAddProfileDetails
            // 
            this.labelAddProfileDetails.Location = new Point(4, 32);
            this.labelAddProfileDetails.Name = "labelAddProfileDetails";
            this.labelAddProfileDetails.Size = new Size(464, 47);
            this.labelAddProfileDetails.TabIndex = 2;
            this.labelAddProfileDetails.Text = "";
            // 
            // labelAddProfile
            // 
            this.labelAddProfile.AutoSize = true;
            this.labelAddProfile.Location = new Point(4, 4);
            this.labelAddProfile.Name = "labelAddProfile";
            this.labelAddProfile.Size = new Size(367, 13);
            this.labelAddProfile.TabIndex = 1;
            this.labelAddProfile.Text = "";
            // 
            // verifyButton
            // 
            this.verifyButton.Location = new Point(45, 86);
            this.verifyButton.Name = "verifyButton";
            this.verifyButton.Size = new Size(126, 23);
            this.verifyButton.TabIndex = 0;
            this.verifyButton.Text = "";
            this.verifyButton.UseVisualStyleBackColor = true;
            this.verifyButton.Click += new EventHandler(this.OnClickStartVerification);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 5000;
            this.refreshTimer.Tick += new EventHandler(this.OnTick);
            // 
            // ChannelAdvisorSetupControl
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.indicator);
            this.Controls.Add(this.profileAddPanel);
            this.Controls.Add(this.progressLabel);
            this.Controls.Add(this.profileHelpLink);
            this.Controls.Add(this.profileNumber);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelProfile);
            this.Name = "ChannelAdvisorSetupControl";
            this.Size = new Size(501, 224);
            ((ISupportInitialize) this.componentExtender).EndInit();
            ((ISupportInitialize) this.indicator).EndInit();
            this.profileAddPanel.ResumeLayout(false);
            this.profileAddPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
