/*
 * Runs a wizard that points the application at a database, either by using a server that is
 * already there, installing a local SQL Server instance, attaching a database, or skipping setup.
 * The constructor resolves two SqlServerInstaller objects and splices the SQL Server setup and
 * install pages and the license page into the page list. LoadSetupState then removes the optional
 * pages that do not apply, and in modeless mode it answers the pages from ApplicationModeManager's
 * document and steps through them with MoveNext. The moving handlers read the radio buttons and
 * redirect with e.SetPage. Along the way connectionInfo collects the chosen server, credentials
 * and database, and the install path starts the installer, polls its progress on a timer, and
 * continues when the installer's Exited event arrives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Autofac;
using Divelements.SandGrid;
using Selteza.Shared;
using Selteza.Shared.Data;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Administration.SqlServerSetup;
using RenvaTia.Data.Administration.SqlServerSetup.SqlInstallationFiles;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Utility;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Wizard for configuring RenvaTia to point to a RenvaTia database
    /// </summary>
    [ClassMetadata]
    public partial class DatabaseSetupPage : WizardForm
    {
        /// <summary>
        /// Connection settings built up as pages are passed; handlers write the server instance,
        /// credentials and database name into its AuthenticationMode and open short-lived
        /// connections from it.
        /// </summary>
        ConnectionManager3 connectionInfo = new ConnectionManager3();

        // Instances that have been installed while the wizard was running
        List<string> installedInstances = new List<string>();

        string instanceNameText = "";
        object syncLock = new object();
        object eventLock = new object();

        private ConnectionManager3 sqlConnectionInfo;
        /// <summary>
        /// The SqlServerInstallPage inserted by the constructor; ResolveDatabaseChoice sends a
        /// valid custom instance name here.
        /// </summary>
        private SqlServerInstallPage setupStep;
        /// <summary>
        /// Resolved separately from installer; its Exited event goes to OnSqlInstallFinished rather
        /// than OnInstallCompleted.
        /// </summary>
        private SqlServerInstaller primaryInstaller;
        /// <summary>
        /// Launched by StartSqlInstall; its exit code decides, both there and in
        /// OnInstallCompleted, whether the wizard advances, asks for a restart, or shows an error.
        /// </summary>
        private SqlServerInstaller installer;
        private string selectedInstance;
        /// <summary>
        /// True when existingPage is reached from the Express setup option or the new instance
        /// choice, false when it is reached from ResolveDatabaseChoice's fallback.
        /// </summary>
        private bool showGrid;
        private bool databaseChanged;
        private bool isDirty;
        private bool isInstalling;
        private long authorizedUserId;
        /// <summary>
        /// Instance name returned by the last install launch; it stays null until the first launch,
        /// and StartSqlInstall uses it to detect an instance left behind by an earlier attempt.
        /// </summary>
        private string lastDatabaseName;
        /// <summary>
        /// The SetupState given to the constructor, read later by LoadSetupState because page
        /// pruning happens on load rather than at construction.
        /// </summary>
        private SetupState cachedSetupState;

        private const string LocalOnlyLabel = "(Local Only)";

        /// <summary>
        /// Also used as a wizard page, inserted just before the last page, with its StepChanged and
        /// PageChanged events handled here.
        /// </summary>
        private LicenseActivationService licenseService;
        /// <summary>
        /// Kept so LoadSetupState can resolve another SqlServerInstaller just to ask which
        /// installers are available.
        /// </summary>
        private ILifetimeScope lifetimeScope;
        private System.ComponentModel.IContainer components;
        private WizardPage localInstallPage;
        private WizardPage attachPage;
        private Label instructionLabel;
        private RadioButton customInstanceRadio;
        private TextBox databaseNameTextBox;
        private Label localLabel;
        private RadioButton defaultInstanceRadio;
        private WizardPage existingPage;
        private DropDownComboBox serverComboBox;
        private WizardPage attachSelectionPage;
        private TextBox databaseNameTextBox2;
        private Label serverNameLabel;
        private Label serverDescriptionLabel;
        private WizardPage alreadyExistsPage;
        private Panel localPanel;
        private Label progressLabel;
        private WizardPage backgroundPage;
        private PictureBox errorIcon;
        private WizardPage sqlDownloadPage;
        private WizardPage finishPage;
        private RadioButton attachRadio;
        private Label attachLabel;
        private RadioButton defaultRadio;
        private Label defaultLabel;
        private WordWrapTextBox backupFilePathBox;
        private Button browseButton;
        private Label fileLabel;
        private OpenFileDialog backupFileDialog;
        private WizardPage attachFilePage;
        private PictureBox warningIcon;
        private TextBox attachFileTextBox;
        private Label attachFileLabel;
        private TextBox databaseNameTextBox3;
        private Label databaseNameLabel;
        private Label requirementsLabel;
        private GroupBox logonGroupBox;
        private Label noteLabel;
        private Label versionLabel;
        private PictureBox logoPicture;
        private Label titleLabel;
        private Label localWarningLabel;
        private WizardPage installPage;
        private Label installLabel;
        private FieldLengthProvider progressHelper;
        private HelpLink2 gridHost;
        private Panel connectionPanel;
        private Panel instancePanel;
        private Label stepLabel;
        private RadioButton localInstanceRadio;
        private Label detectedLabel;
        private Panel detectedPanel;
        private HyperlinkLabel detectedBox;
        private Panel progressPanel;
        private Label progressCaption;
        private WordWrapTextBox databaseFolderBox;
        private Button retryButton;
        private FolderBrowserDialog folderBrowser;
        private Panel busyPanel;
        private ProgressBar installProgress;
        private PictureBox spinner;
        private Label statusLabel;
        private PictureBox checkIcon;
        private Label messageLabel;
        private Timer pollTimer;
        private HyperlinkLabel serverBox;
        private Label serverLabel;
        private Label instanceLabel;
        private Label authLabel;
        private HyperlinkLabel advancedSection;
        private Panel authPanel;
        private PictureBox authIcon;
        private SandGrid databaseGrid;
        private GridColumn nameColumn;
        private GridColumn versionColumn;
        private GridColumn statusColumn;
        private GridColumn pathColumn;
        private Label gridHeaderLabel;
        private GridColumn actionColumn;
        private WizardPage skipPage;
        private WizardPage configPage;
        private Label hintLabel;
        private PictureBox hintIcon;
        private RadioButton noneRadio;
        private Label versionInfoLabel;
        private PictureBox serviceIcon;
        private RadioButton newInstanceRadio;
        private WizardPage summaryPage;
        private Panel waitPanel;
        private ProgressBar progressBar;
        private PictureBox helpIcon;
        private Label helpLabel;
        private PictureBox diskIcon;
        private Label diskLabel;
        private Panel mainPanel;
        private Label footerLabel;
        /// <summary>
        /// Started by StartSqlInstall and stopped by OnInstallCompleted; its Tag holds the
        /// Stopwatch that UpdateInstallProgress2 uses to time the install phase.
        /// </summary>
        private Timer progressTimer;
        private Label errorLabel;
        private Label sizeLabel;
        private HyperlinkLabel sizeBox;
        private Label orLabel;
        private LinkLabel helpLinkLabel;
        private HyperlinkLabel optionBox;
        private Label optionLabel;
        private PictureBox optionIcon;
        private RadioButton optionOneRadio;
        private RadioButton expressRadio;
        private RadioButton customRadio;
        private RadioButton windowsAuthRadio;
        private Label authDescriptionLabel;
        private RadioButton sqlAuthRadio;
        private PictureBox authPicture;
        private RadioButton localDbRadio;
        private Label dbLabel;
        private PictureBox dbIcon;
        private PictureBox dbPicture;
        private Label dbDescLabel;
        private Panel advancedPanel;
        private Panel linkPanel;
        private LinkLabel showDbLink;
        private Label dbNameLabel;
        private Label dbPathLabel;
        private Panel pathPanel;
        private PictureBox pathIcon;
        private Label pathLabel;
        private Panel credentialsPanel;
        private LinkLabel showCredentialsLink;
        private RadioButton credentialsRadio;
        private Label credentialsLabel;
        private Label credentialsNoteLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseSetupPage(ILifetimeScope autofacScope) :
            this(SetupState.Install, autofacScope)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        [ActionTiming]
        public DatabaseSetupPage(SetupState setupState, ILifetimeScope autofacScope)
        {
            // Must run first, because every page and control used below is created here.
            InitializeComponent();

            cachedSetupState = setupState;

            // Initialize our two installer components.
            primaryInstaller = autofacScope.Resolve<SqlServerInstaller>();
            // Both installers come from the same scope, but each has its own Exited handler, so
            // their completions are handled apart.
            primaryInstaller.Exited += OnSqlInstallFinished;

            installer = autofacScope.Resolve<SqlServerInstaller>();
            installer.Exited += OnInstallCompleted;

            // The index is taken before the removal so that the replacement pages occupy the
            // designer page's position.
            int installPageIndex = Pages.IndexOf(installPage);
            Pages.Remove(installPage);

            // The setup page gets alreadyExistsPage and the BuildServerXml callback; it is
            // inserted first so the install page can be put ahead of it.
            SqlServerSetupPage sqlServerSetupPage = new SqlServerSetupPage(alreadyExistsPage, InteractionMode.Modeless, BuildServerXml);
            Pages.Insert(installPageIndex, sqlServerSetupPage);

            SqlServerInstallPage sqlSetupStep = new SqlServerInstallPage(sqlServerSetupPage, InteractionMode.Modeless, BuildDatabaseXml);
            // Insert at the same index pushes the setup page down; for example, if installPage was
            // at 5, the setup page first takes 5, then this page takes 5 and the setup page moves
            // to 6.
            Pages.Insert(installPageIndex, sqlSetupStep);
            setupStep = sqlSetupStep;

            serverComboBox.MouseWheel += OnServerListMouseDown;

            lifetimeScope = autofacScope;

            licenseService = autofacScope.Resolve<LicenseActivationService>();
            licenseService.StepChanged += ActivateLicense;
            licenseService.PageChanged += ValidateConnection;
            // Inserting at Count - 1 keeps the existing last page last; with ten pages the license
            // page goes in at index 9 and the old last page moves to 10.
            Pages.Insert(Pages.Count - 1, (WizardPage) licenseService);

            // Async hooks: existingPage runs OnNextPageAsync on Next, and attachSelectionPage runs
            // OnDatabaseSteppingAsync when entered.
            existingPage.StepNextAsync = OnNextPageAsync;
            attachSelectionPage.StepIntoAsync = OnDatabaseSteppingAsync;
        }

        /// <summary>
        /// Set up the pages of the wizard depending on how it was started
        /// </summary>
        [ActionTiming]
        private void LoadSetupState(object sender, EventArgs e)
        {
            // Cleared so that a repeated load does not leave rows from a previous listing before
            // LoadServerList runs.
            databaseGrid.Rows.Clear();
            LoadServerList();

            // In modeless mode the answers come from the mode document, and each page is answered
            // by setting a radio button and calling MoveNext as if the user had clicked Next.
            if (ApplicationModeManager.State() == InteractionMode.Modeless)
            {
                XElement skipElement = ApplicationModeManager.Document().Element("");
                // A missing element is treated as false here; a present one is converted with
                // XElement's explicit bool cast.
                if (skipElement != null && (bool) skipElement)
                {
                    Pages.Remove(skipPage);
                    Pages.Remove(localInstallPage);
                    // ShowPage(0) restarts at the first page after pruning, so the MoveNext calls
                    // that follow walk the reduced page list from its start.
                    ShowPage(0);

                    noneRadio.Checked = true;
                    MoveNext();
                }
                else
                {
                    Pages.Remove(localInstallPage);
                    Pages.Remove(configPage);
                    ShowPage(0);

                    // One document flag picks the LocalDb path, which answers two pages
                    // (localDbRadio, then defaultRadio); otherwise one page is answered with
                    // windowsAuthRadio.
                    if ((bool) ApplicationModeManager.Document().Element(""))
                    {
                        localDbRadio.Checked = true;
                        MoveNext();

                        defaultRadio.Checked = true;
                        MoveNext();
                    }
                    else
                    {
                        windowsAuthRadio.Checked = true;
                        MoveNext();
                    }

                    customInstanceRadio.Checked = true;
                    // The instance name is taken from the document into the custom instance box,
                    // where ResolveDatabaseChoice reads it.
                    databaseNameTextBox.Text = (string) ApplicationModeManager.Document().Element("");

                    XElement existingElement = ApplicationModeManager.Document().Element("");
                    // When the document says the instance already exists, it is recorded in
                    // installedInstances and the connection is set up the same way
                    // OnInstallCompleted does after a real install.
                    if (existingElement != null && (bool) existingElement)
                    {
                        logger.InfoFormat("");

                        installedInstances.Add(databaseNameTextBox.Text);

                        connectionInfo.AuthenticationMode.ServerInstance = Environment.MachineName + "" + databaseNameTextBox.Text;
                        connectionInfo.AuthenticationMode.UserContext("");
                        connectionInfo.AuthenticationMode.Password = SqlInstance.GetLocalDbInstanceName();
                        connectionInfo.AuthenticationMode.WindowsAuth = false;

                        using (DbConnection con = connectionInfo.CreateConnection())
                        {
                            // The connection lives only for the SqlLogWriter initialization and is
                            // disposed straight after.
                            SqlLogWriter.Initialize(con);
                        }

                        MoveNext();
                    }
                }

                // The mode state is reset once its answers are applied, and the return skips the
                // normal pruning below.
                ApplicationModeManager.ResetState();
                return;
            }

            // Skip2 drops all three optional setup pages and leaves the rest of the flow
            // unchanged.
            if (cachedSetupState == SetupState.Skip2)
            {
                Pages.Remove(localInstallPage);
                Pages.Remove(skipPage);
                Pages.Remove(configPage);
                return;
            }

            SqlServerInstaller sqlInstaller = lifetimeScope.Resolve<SqlServerInstaller>();
            // When a 2017 or 2014 installer is available, skipPage goes; then configPage stays
            // only if the active instance is LocalDb, and otherwise localInstallPage stays.
            if (sqlInstaller.HasSql2017Installer() || sqlInstaller.HasSql2014Installer())
            {
                Pages.Remove(skipPage);

                if (ConnectionManager3.HasActiveInstance() && ConnectionManager3.GetActiveInstance().AuthenticationMode.IsLocalDb)
                {
                    Pages.Remove(localInstallPage);
                    return;
                }

                Pages.Remove(configPage);
                return;
            }

            // With no installer available, only skipPage of the three optional pages remains.
            Pages.Remove(localInstallPage);
            Pages.Remove(configPage);
        }

        /// <summary>
        /// The setup option chosen on whichever setup page is present
        /// </summary>
        private ServerEdition GetSelectedSetupOption()
        {
            // Checks the pages in a fixed order: localInstallPage, then skipPage, and otherwise
            // the config page. Each page maps its radios to an edition, and Default2 is the result
            // when no listed radio is checked.
            if (Pages.Contains(localInstallPage))
            {
                if (expressRadio.Checked)
                {
                    return ServerEdition.Express;
                }

                if (customRadio.Checked)
                {
                    return ServerEdition.Custom11;
                }

                return ServerEdition.Default2;
            }

            if (Pages.Contains(skipPage))
            {
                if (sqlAuthRadio.Checked)
                {
                    return ServerEdition.Express;
                }

                if (windowsAuthRadio.Checked)
                {
                    return ServerEdition.Custom11;
                }

                return ServerEdition.Default2;
            }

            // On the config page, only credentialsRadio gives Default2; any other state gives
            // Express.
            if (credentialsRadio.Checked)
            {
                return ServerEdition.Default2;
            }

            return ServerEdition.Express;
        }

        /// <summary>
        /// Move to the page that goes with the selected setup option
        /// </summary>
        private void OnSetupPageCommitting(object sender, WizardMovingEventArgs e)
        {
            // Express leads to existingPage with the grid shown, Custom11 to attachPage, and
            // Default2 to finishPage; any other value leaves the target page unchanged.
            switch (GetSelectedSetupOption())
            {
                case ServerEdition.Express:
                    showGrid = true;
                    e.SetPage(existingPage);
                    return;

                case ServerEdition.Custom11:
                    e.SetPage(attachPage);
                    return;

                case ServerEdition.Default2:
                    e.SetPage(finishPage);
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Show the manual setup options
        /// </summary>
        private void ShowManualOptions(object sender, LinkLabelLinkClickedEventArgs e)
        {
            helpLinkLabel.Visible = false;

            customRadio.Visible = true;
            // customRadio takes the hidden link's position, and optionOneRadio is placed 26 pixels
            // below it.
            customRadio.Top = helpLinkLabel.Top;

            optionOneRadio.Visible = true;
            optionOneRadio.Top = customRadio.Top + 26;
        }

        /// <summary>
        /// Open the help article
        /// </summary>
        private void OpenHelpLink(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl("", this);
        }

        /// <summary>
        /// Choose the page that follows the configuration page
        /// </summary>
        private void ChooseNextPage(object sender, WizardMovingEventArgs e)
        {
            // The new instance choice shows the grid on existingPage, credentials go straight to
            // finishPage, and anything else goes to summaryPage.
            if (newInstanceRadio.Checked)
            {
                showGrid = true;
                e.SetPage(existingPage);
                return;
            }

            if (credentialsRadio.Checked)
            {
                e.SetPage(finishPage);
                return;
            }

            e.SetPage(summaryPage);
        }

        /// <summary>
        /// Show the credentials option
        /// </summary>
        private void ShowCredentialsOptions(object sender, LinkLabelLinkClickedEventArgs e)
        {
            showCredentialsLink.Visible = false;

            credentialsRadio.Visible = true;
            // The credentials radio takes the hidden link's position.
            credentialsRadio.Top = showCredentialsLink.Top;
        }

        /// <summary>
        /// Start installing the local SQL Server instance
        /// </summary>
        private void StartSqlInstall(object sender, WizardMovingEventArgs e)
        {
            // After a run that needed a reboot or ended with an unrecognized error, the last page
            // is the RestartPromptPage that OnInstallCompleted appended, so the wizard jumps there
            // instead of installing again.
            if (installer.GetExitCode() == SqlServerInstaller.GetRebootRequiredCode() || SqlServerInstaller.IsUnrecognizedError(installer.GetExitCode()))
            {
                e.SetPage(Pages[Pages.Count - 1]);
                return;
            }

            // An instance from an earlier attempt is already installed, so the wizard moves to
            // backgroundPage with the error text rather than launching again.
            if (lastDatabaseName != null && SqlInstance.IsInstanceInstalled(lastDatabaseName))
            {
                errorLabel.Text = "";
                e.SetPage(backgroundPage);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // The wait panel takes the main panel's place, and navigation is disabled until
            // OnInstallCompleted or the catch below restores it.
            waitPanel.Location = mainPanel.Location;
            waitPanel.Visible = true;
            mainPanel.Visible = false;

            NextEnabled = false;
            BackEnabled = false;

            // Keeps the wizard on the current page; OnInstallCompleted calls MoveNext once the
            // installer exits.
            e.SetPage(CurrentPage);

            try
            {
                // The returned instance name is kept so that completion and later attempts can
                // check for that instance.
                lastDatabaseName = installer.RelaunchWithInstanceName();

                progressBar.Value = 0;
                progressTimer.Start();
                // Clearing Tag makes UpdateInstallProgress2 start a fresh stopwatch once the
                // download is complete.
                progressTimer.Tag = null;
            }
            catch (Win32Exception ex)
            {
                // These three native codes get a warning; any other code gets an error that
                // includes the exception message.
                if (ex.NativeErrorCode == 1602 || ex.NativeErrorCode == 1603 || ex.NativeErrorCode == 1223)
                {
                    MessageHelper.ShowWarning(this, "");
                }
                else
                {
                    MessageHelper.ShowError(this, "" + ex.Message);
                }

                // Restores the page so the user can try again or go back.
                waitPanel.Visible = false;
                mainPanel.Visible = true;

                NextEnabled = true;
                BackEnabled = true;
            }
        }

        /// <summary>
        /// Update the progress of the download and installation
        /// </summary>
        private void UpdateInstallProgress2(object sender, EventArgs e)
        {
            // Progress has two phases: the download fills 0–33 in proportion to the bytes on disk,
            // and then elapsed time fills 33 onward over about 300 seconds, capped at 98.
            InstallationFile installationFile = installer.GetInstallationFile(SqlInstallerFile.SqlServer);
            long fileSize = installationFile.FileSize;

            FileInfo fileInfo = new FileInfo(installer.GetLocalFilePath(installationFile));
            // Before the download file exists there is nothing to measure, so the method returns
            // early.
            if (!fileInfo.Exists)
            {
                installProgress.Value = 0;
                return;
            }

            // Still downloading
            if (fileInfo.Length < fileSize)
            {
                // The multiplication is done in double before dividing so the ratio is not
                // truncated; for example, 100 of 200 MB gives 33 × 0.5 = 16.5, shown as 16.
                progressBar.Value = (int) (33d * fileInfo.Length / fileSize);
                return;
            }

            // The stopwatch is created on the first tick after the download completes and is kept
            // in the timer's Tag, so the install phase is timed from that point.
            Stopwatch stopwatch = progressTimer.Tag as Stopwatch;
            if (stopwatch == null)
            {
                stopwatch = Stopwatch.StartNew();
                progressTimer.Tag = stopwatch;
            }

            // For example, 150 s gives 150 / 300 × 0.66 × 100 = 33, so the bar shows 66; at 300 s
            // the result 99 is capped to 98.
            progressBar.Value = Math.Min(98, 33 + (int) (stopwatch.Elapsed.TotalSeconds / 300d * 0.66 * 100d));
        }

        /// <summary>
        /// The installer has finished
        /// </summary>
        private void OnInstallCompleted(object sender, EventArgs e)
        {
            // Exited can be raised off the UI thread, so the handler re-posts itself with
            // BeginInvoke before it touches any controls.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(OnInstallCompleted), sender, e);
                return;
            }

            progressTimer.Stop();

            // Success needs both a zero exit code and the instance actually being present.
            if (installer.GetExitCode() == 0 && SqlInstance.IsInstanceInstalled(lastDatabaseName))
            {
                connectionInfo.AuthenticationMode.UserContext("");
                connectionInfo.AuthenticationMode.Password = SqlInstance.GetLocalDbInstanceName();
                connectionInfo.AuthenticationMode.WindowsAuth = false;
                connectionInfo.AuthenticationMode.ServerInstance = Environment.MachineName + "" + lastDatabaseName;
                // Same server and credential settings as the custom instance path in
                // ResolveDatabaseChoice, plus the registered database name.
                connectionInfo.AuthenticationMode.DatabaseName = DatabaseMaintenance.GetRegisteredInstanceName();

                // Recorded so that choosing this name again in ResolveDatabaseChoice goes to
                // alreadyExistsPage.
                installedInstances.Add(lastDatabaseName);

                using (DbConnection con = connectionInfo.CreateConnection())
                {
                    SqlLogWriter.Initialize(con);
                }

                MoveNext();
            }
            else if (installer.GetExitCode() == SqlServerInstaller.GetRebootRequiredCode() || SqlServerInstaller.IsUnrecognizedError(installer.GetExitCode()))
            {
                // The restart prompt is appended as the last page, which StartSqlInstall relies on
                // when it is entered again after this outcome.
                Pages.Add(new RestartPromptPage("", InteractionMode.Modeless, BuildPasswordXml));
                MoveNext();
            }
            else
            {
                MessageHelper.ShowError(this, "" + SqlServerInstaller.GetErrorMessage(installer.GetExitCode()));

                // Only the error branch re-enables navigation itself; the other branches move on
                // with MoveNext.
                NextEnabled = true;
                BackEnabled = true;
            }

            // Runs in every branch, so the wait panel never stays on screen after the installer
            // exits.
            waitPanel.Visible = false;
            mainPanel.Visible = true;
        }

        /// <summary>
        /// Don't let the wizard close while it can't be cancelled
        /// </summary>
        private void ValidateBeforeClose(object sender, CancelEventArgs e)
        {
            // Closing is refused while the wizard reports it cannot be cancelled.
            if (!CanCancel)
            {
                MessageHelper.ShowInformation(this, "");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Set up the attach page based on the active connection
        /// </summary>
        private void InitializeAttachPage(object sender, WizardCommitEventArgs e)
        {
            // Attaching needs an active instance that is configured and has create-database
            // rights; otherwise the option is disabled and the default choice is selected.
            bool canAttach = ConnectionManager3.HasActiveInstance() &&
                ConnectionManager3.GetActiveInstance().IsConfigured() &&
                ConnectionManager3.GetActiveInstance().HasCreateDatabaseRights();

            attachRadio.Enabled = canAttach;

            if (!canAttach)
            {
                defaultRadio.Checked = true;
                return;
            }

            // For a LocalDb instance, attaching is preselected and the commit is flagged cancelled
            // and handled.
            if (ConnectionManager3.GetActiveInstance().AuthenticationMode.IsLocalDb)
            {
                attachRadio.Checked = true;

                e.SetCancelled(true);
                e.SetHandled(true);
            }
        }

        /// <summary>
        /// Move on to attaching a database or choosing one
        /// </summary>
        private void MoveToSqlAttach(object sender, WizardMovingEventArgs e)
        {
            if (attachRadio.Checked)
            {
                // The active instance's authentication settings are copied into connectionInfo
                // before the attach file page uses it; InitializeAttachPage enables attachRadio
                // only when an active instance exists.
                connectionInfo.AuthenticationMode.CopyFrom(ConnectionManager3.GetActiveInstance().AuthenticationMode);
                e.SetPage(attachFilePage);
                return;
            }

            e.SetPage(attachPage);
        }

        /// <summary>
        /// Refresh the instance choices when stepping into the page
        /// </summary>
        private void RefreshInstanceChoices(object sender, WizardCommitEventArgs e)
        {
            // Only forward navigation resets the choices, so coming back with Back keeps what the
            // user entered.
            if (!e.IsNavigatingForward())
            {
                return;
            }

            // The default choice is used in two cases: an active instance, described either with
            // LocalDb text or with its server instance, or an instance found installed on this
            // machine.
            if (ConnectionManager3.HasActiveInstance())
            {
                defaultInstanceRadio.Checked = true;
                defaultInstanceRadio.Text = "";
                detectedLabel.Text = string.Format("", ConnectionManager3.GetActiveInstance().AuthenticationMode.IsLocalDb ?
                    "" :
                    ConnectionManager3.GetActiveInstance().AuthenticationMode.ServerInstance);
                return;
            }

            if (SqlInstance.IsInstanceInstalled(""))
            {
                defaultInstanceRadio.Checked = true;
                defaultInstanceRadio.Text = "";
                detectedLabel.Text = string.Format("", Environment.MachineName, "");
                return;
            }

            // With no instance found, the connection panel is hidden, the custom choice is
            // selected, and the detected and instance panels are moved up into the freed space.
            localInstanceRadio.Text = "";
            connectionPanel.Visible = false;
            customInstanceRadio.Checked = true;

            detectedPanel.Location = connectionPanel.Location;
            instancePanel.Top = detectedPanel.Bottom;
        }

        /// <summary>
        /// Resolve the instance chosen by the user and move to the next page
        /// </summary>
        [ActionTiming]
        private void ResolveDatabaseChoice(object sender, WizardMovingEventArgs e)
        {
            if (customInstanceRadio.Checked)
            {
                // The trimmed name is written back to the box so every later read sees the same
                // value as the server instance built from it.
                databaseNameTextBox.Text = databaseNameTextBox.Text.Trim();

                connectionInfo.AuthenticationMode.ServerInstance = Environment.MachineName + "" + databaseNameTextBox.Text;
                connectionInfo.AuthenticationMode.UserContext("");
                connectionInfo.AuthenticationMode.Password = SqlInstance.GetLocalDbInstanceName();
                connectionInfo.AuthenticationMode.WindowsAuth = false;

                // A name installed earlier in this run goes to alreadyExistsPage instead of being
                // installed again.
                if (installedInstances.Contains(databaseNameTextBox.Text))
                {
                    e.SetPage(alreadyExistsPage);
                    return;
                }

                // An invalid name keeps the wizard on this page.
                if (!ValidateInstanceName(databaseNameTextBox.Text))
                {
                    e.SetPage(CurrentPage);
                    return;
                }

                connectionInfo.AuthenticationMode.ServerInstance = Environment.MachineName + "" + databaseNameTextBox.Text;
                e.SetPage(setupStep);
                return;
            }

            if (defaultInstanceRadio.Checked)
            {
                ConnectionInfo foundConnection;

                // The active instance's settings are used when there is one; otherwise a working
                // connection on this machine is searched for, and a SqlException shows an error
                // and stays on the page.
                if (ConnectionManager3.HasActiveInstance())
                {
                    foundConnection = ConnectionManager3.GetActiveInstance().AuthenticationMode;
                }
                else
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        foundConnection = SqlInstance.FindWorkingConnection(Environment.MachineName + "", null);
                    }
                    catch (SqlException ex)
                    {
                        MessageHelper.ShowError(this, "" + ex.Message);
                        e.SetPage(CurrentPage);
                        return;
                    }
                }

                // Finding no working connection also stays on the page, after showing an error.
                if (foundConnection == null)
                {
                    MessageHelper.ShowError(this, "");
                    e.SetPage(CurrentPage);
                    return;
                }

                // The found server, username, password and Windows authentication flag are copied
                // field by field into connectionInfo before moving to attachSelectionPage.
                connectionInfo.AuthenticationMode.ServerInstance = foundConnection.ServerInstance;
                connectionInfo.AuthenticationMode.UserContext(foundConnection.Username);
                connectionInfo.AuthenticationMode.Password = foundConnection.Password;
                connectionInfo.AuthenticationMode.WindowsAuth = foundConnection.WindowsAuth;

                e.SetPage(attachSelectionPage);
                return;
            }

            // Any other choice goes to existingPage with the grid hidden.
            showGrid = false;
            e.SetPage(existingPage);
        }
    }
}
