using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Administration.SqlServerSetup;
using log4net;
using RenvaTia.Properties;
using Selteza.Shared.UI;
using Selteza.Shared.Data;
using Selteza.Shared.Threading;
using System.ComponentModel;
using System.IO;
using Autofac;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.ApplicationCore.Licensing;
using Selteza.Shared.Utility;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;
using RenvaTia.Stores.Management;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Wizard used for helping the user download and install SQL Server locally
    /// </summary>
    public class SqlServerSetupForm : WizardForm
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(SqlServerSetupForm));

        // Indicates the state of the local SQL Server setup
        enum SetupState
        {
            Available,
            Unavailable,
            Absent
        }

        SqlServerInstaller serverInstaller;
        bool databasePotentiallyAltered = false;
        SetupState setupResult;
        readonly LicenseActivationService licenseActivation;
        readonly ConnectionManager3 scope;
        private ILifetimeScope lifetimeScope;

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlServerSetupForm(ILifetimeScope lifetimeScope)
        {
            scope = new ConnectionManager3();
            InitializeComponent();

            serverInstaller = lifetimeScope.Resolve<SqlServerInstaller>();
            serverInstaller.Exited += OnDatabaseUninstallComplete;

            this.lifetimeScope = lifetimeScope;
            licenseActivation = lifetimeScope.Resolve<LicenseActivationService>();
            licenseActivation.StepChanged += On_ShowLicenseActivationPanel;

            Pages.Insert(Pages.Count - 1, (WizardPage) licenseActivation);
        }

        /// <summary>
        /// The wizard is stepping into the given page
        /// </summary>
        private void OnSteppingIntoDetectSqlStatus(object sender, WizardCommitEventArgs e)
        {
            RemoveRenvaTiaCatalogInformation();

            setupResult = ModifyExistingAndConnectRenvaTiaDatabase();
            handshake.SetShieldShown(setupResult != SetupState.Available);

            NextVisible = false;
        }

        /// <summary>
        /// The user wants to install SQL Server
        /// </summary>
        private void OnInstallSqlServerClick(object sender, EventArgs e)
        {
            MoveNext();
        }

        /// <summary>
        /// The user wants to set up the database some other way
        /// </summary>
        private void OnConnectExistingClick(object sender, EventArgs e)
        {
            using (DatabaseSetupPage dlg = new DatabaseSetupPage(lifetimeScope))
            {
                BeginInvoke(new MethodInvoker(Hide));
                DialogResult = dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Start the process of installing SQL Server, or connect to the database that is already there
        /// </summary>
        private void OnUninstallInstalled(object sender, WizardMovingEventArgs e)
        {
            const int installErrorMessage = 16;

            if (setupResult != SetupState.Available)
            {
                try
                {
                    if (setupResult == SetupState.Unavailable)
                    {
                        serverInstaller.RelaunchElevated(false);
                    }
                    else
                    {
                        serverInstaller.RelaunchWithRepair();
                    }
                }
                catch (Win32Exception win32Ex)
                {
                    // catch the user clicked No when warned that db files would still be in place
                    // https://msdn.microsoft.com/en-us/library/windows/desktop/ms681382.aspx
                    // ERROR_INSTALL_USEREXIT = 1602; // User cancel
                    // ERROR_INSTALL_FAILURE = 1603; // Fatal error during installation
                    // ERROR_CANCELLED = 1223; // Cancelled (used for uninstall here, where user must click a "No" button to continue)
                    if (win32Ex.NativeErrorCode == 1602 || win32Ex.NativeErrorCode == 1603 || win32Ex.NativeErrorCode == 1223)
                    {
                        MessageHelper.ShowMessage(this, ResourceLookup.Translate("", installErrorMessage));
                    }
                    else
                    {
                        MessageHelper.ShowError(this, ResourceLookup.Translate("", installErrorMessage) + win32Ex.Message);
                    }

                    e.NextPage = CurrentPage;
                }
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;

                if (RenvaTiaDatabaseExists())
                {
                    scope.SetServerInstance(SqlInstance.FindInstalledInstance());
                    scope.AuthenticationMode.DatabaseName = DatabaseMaintenance.GetRegisteredInstanceName();
                    scope.ApplyConnectionSettings();

                    e.NextPage = connectionResult;
                }
            }

            if (e.NextPage != CurrentPage)
            {
                NextVisible = true;
            }
        }

        /// <summary>
        /// Start the process of creating the database
        /// </summary>
        private void OnSteppingIntoInstallSqlServer(object sender, WizardCommitEventArgs e)
        {
            if (databasePotentiallyAltered)
            {
                e.Skip = true;
                return;
            }

            BackEnabled = false;
            NextEnabled = false;

            installProgressBar.Value = 0;

            if (setupResult == SetupState.Unavailable)
            {
                uninstallDatabaseTimer.Start();
                return;
            }

            if (setupResult == SetupState.Available)
            {
                MethodInvoker method = new MethodInvoker(CreateSqlDatabase);
                method.BeginInvoke(new AsyncCallback(OnDatabaseCreateComplete), method);
            }
        }

        /// <summary>
        /// Update the progress for the downloader
        /// </summary>
        private void OnSwTimerTick(object sender, EventArgs e)
        {
            SqlServerSetup.SqlInstallationFiles.InstallationFile installerFile = serverInstaller.GetInstallationFile(SqlInstallerFile.Sql2017);

            long size = installerFile.FileSize;

            FileInfo fileInfo = new FileInfo(serverInstaller.GetLocalFilePath(installerFile));

            if (!fileInfo.Exists)
            {
                installProgressBar.Value = 0;
            }
            // if the file is currently smaller than we expect, we are still downloading
            else if (fileInfo.Length < size)
            {
                installProgressBar.Value = (int) ((((double) fileInfo.Length / (double) size)) * 33);
            }
            // else we are installing - it can take a while
            else
            {
                installProgressBar.Value = Math.Max(33, Math.Min(installProgressBar.Value + 1, 90));
            }
        }

        private void OnDatabaseUninstallComplete(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(OnDatabaseUninstallComplete), new object[] { sender, e });
                return;
            }

            uninstallDatabaseTimer.Stop();

            if (serverInstaller.GetExitCode() == 0)
            {
                MethodInvoker method = new MethodInvoker(CreateSqlDatabase);
                method.BeginInvoke(new AsyncCallback(OnDatabaseCreateComplete), method);
                return;
            }

            MessageHelper.ShowError(this, string.Format("Failed to uninstall Microsoft SQL Server. {0}", SqlServerInstaller.GetErrorMessage(serverInstaller.GetExitCode())));
            MoveBack();
        }

        private void CreateSqlDatabase()
        {
            string instanceName = SqlInstance.FindInstalledInstance();

            ConnectionInfo installConnectionString = SqlInstance.FindWorkingConnection(instanceName, null);

            if (installConnectionString == null)
            {
                throw new SqlScriptException(String.Format("An instance of the SQL Server database engine named '{0}' already exists, but RenvaTia cannot connect to it with integrated security.", instanceName));
            }

            scope.AuthenticationMode.CopyFrom(installConnectionString);
            scope.AuthenticationMode.DatabaseName = "";

            try
            {
                Invoke(new MethodInvoker(PositionToIndeterminateProgress));

                using (DbConnection con = scope.CreateConnection())
                {
                    SqlLogWriter.Initialize(con);
                }

                using (DbConnection con = scope.CreateConnection())
                {
                    DatabaseMaintenance.ApplyScriptWithDefaultPath(DatabaseMaintenance.GetRegisteredInstanceName(), con);

                    // The server itself has changed, so update our global registry
                    scope.AuthenticationMode.DatabaseName = DatabaseMaintenance.GetRegisteredInstanceName();
                    databasePotentiallyAltered = true;
                }

                // Clear the connection pool - need to do this especially for new SQL express instances because there's a race
                // condition on when the services actually start. Clearing the connection pool helps us get around this.
                SqlConnection.ClearAllPools();

                Invoke(new MethodInvoker(ShiftToCreatingProgress));

                using (ConnectionScope con = new ConnectionScope(scope))
                {
                    DatabaseMaintenance.InstallDatabase();
                }

                Invoke(new MethodInvoker(ShiftToCompletedProgress));
            }
            catch
            {
                RemoveRenvaTiaCatalogInformation();

                throw;
            }
        }

        /// <summary>
        /// Called when the database creation has completed
        /// </summary>
        private void OnDatabaseCreateComplete(System.IAsyncResult ar)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new AsyncCallback(OnDatabaseCreateComplete), new object[] { ar });
                return;
            }

            try
            {
                MethodInvoker method = (MethodInvoker)ar.AsyncState;
                method.EndInvoke(ar);

                MoveNext();
            }
            catch (SqlException ex)
            {
                MessageHelper.ShowError(this, ex.Message);

                MoveBack();
            }
            catch (SqlScriptException ex)
            {
                MessageHelper.ShowError(this, ex.Message);

                MoveBack();
            }
        }

        /// <summary>
        /// Check before stepping to nexts step
        /// </summary>
        private void OnSteppingNextConnectionResult(object sender, WizardMovingEventArgs e)
        {
            if (databasePotentiallyAltered == false)
            {
                throw new InvalidOperationException("The databasePotentiallyAltered should never equal false here.");
            }
        }

        /// <summary>
        /// Detect the sql status on the local machine
        /// </summary>
        private SetupState ModifyExistingAndConnectRenvaTiaDatabase()
        {
            const int renvaTiaCatalogName = 16;

            if (SqlInstance.FindInstalledInstance() == SqlInstance.Instance2017)
            {
                if (!TryConnectToInstance(ResourceLookup.Translate("", renvaTiaCatalogName)))
                {
                    return SetupState.Unavailable;
                }

                return SetupState.Available;
            }

            if (DatabaseMaintenance.GetRegisteredInstanceName() != null)
            {
                return SetupState.Available;
            }

            return SetupState.Absent;
        }

        /// <summary>
        /// Does the RenvaTia database exist on the local instance?
        /// </summary>
        private bool RenvaTiaDatabaseExists()
        {
            ConnectionInfo connectionInfo = SqlInstance.FindWorkingConnection(SqlInstance.FindInstalledInstance(), null);

            if (connectionInfo == null)
            {
                return false;
            }

            ConnectionManager3 manager = new ConnectionManager3(connectionInfo);
            manager.AuthenticationMode.DatabaseName = DatabaseMaintenance.GetRegisteredInstanceName();

            return manager.IsRenvaTiaDatabase();
        }

        /// <summary>
        /// Does RenvaTia already exist?
        /// </summary>
        public static bool TryConnectToInstance(string catalogName)
        {
            if (SqlInstance.IsSqlServerInstalled())
            {
                ConnectionManager3 manager = new ConnectionManager3();
                manager.SetServerInstance(SqlInstance.Instance2017);

                manager.AuthenticationMode.DatabaseName = catalogName;

                return manager.IsRenvaTiaDatabase();
            }

            return false;
        }

        /// <summary>
        /// Removed and saved RenvaTia database information such as guid and name.
        /// </summary>
        private void RemoveRenvaTiaCatalogInformation()
        {
            const int connectionDatabaseFail = 10;
            if (databasePotentiallyAltered == false)
            {
                return;
            }

            try
            {
                // Clean up the SW database for the local instance as well as removed the SW guid from the registry
                DatabaseMaintenance.ChangeDatabaseName(scope, DatabaseMaintenance.GetRegisteredInstanceName());
            }
            catch (SqlException ex)
            {
                MessageHelper.ShowError(this, ResourceLookup.Translate("", connectionDatabaseFail) + ex.Message);
            }
            scope.AuthenticationMode.DatabaseName = "";

            databasePotentiallyAltered = false;
        }

        /// <summary>
        /// The install page is being cancelled
        /// </summary>
        private void OnFormClosing(object sender, CancelEventArgs e)
        {
            const int cancelInstallAnswer = 0;
            if (!CanCancel)
            {
                MessageHelper.ShowInformation(this, ResourceLookup.Translate("", cancelInstallAnswer));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Form is closed
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            RemoveRenvaTiaCatalogInformation();
        }

        /// <summary>
        /// Cleanup any resources being used.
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
        /// Continue on with the activated account if processing the license is successful, else display license process errors.
        /// </summary>
        private void On_ShowLicenseActivationPanel(object sender, WizardMovingEventArgs e)
        {
            Result2<LicenseAccount> processLicense;

            using (new ConnectionScope(scope))
            {
                processLicense = licenseActivation.RequestLicense();
            }

            if (!processLicense.Success)
            {
                MessageHelper.ShowInformation(this, processLicense.Message);
                // if license is unsuccessful, don't do anything but go back to the activation page.
                e.NextPage = (WizardPage) licenseActivation;

                return;
            }

            databasePotentiallyAltered = false;

            scope.ApplyConnectionSettings();

            StoreSetupLauncher.Launch(this, licenseActivation.AccountWizard.Email, licenseActivation.AccountWizard.Password);
        }

        /// <summary>
        /// Progress while the database is being created
        /// </summary>
        private void PositionToIndeterminateProgress()
        {
            installProgressBar.Value = 90;
        }

        /// <summary>
        /// Progress after the database has been registered
        /// </summary>
        private void ShiftToCreatingProgress()
        {
            installProgressBar.Value = 98;
        }

        /// <summary>
        /// Progress when everything is done
        /// </summary>
        private void ShiftToCompletedProgress()
        {
            installProgressBar.Value = 100;
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            const int designerText = 4;
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SqlServerSetupForm));
            detectSqlStatus = new WizardPage();
            handshake = new ShieldButton();
            connectExisting = new Button();
            pictureBoxExisting = new PictureBox();
            kryptonBorderEdge = new KryptonBorderEdge();
            labelInstall = new Label();
            labelExisting = new Label();
            pictureBoxCubes = new PictureBox();
            installSqlServer = new WizardPage();
            installProgressBar = new ProgressBar();
            pictureBoxProgress = new PictureBox();
            installStatusText = new Label();
            pictureBoxGears = new PictureBox();
            labelInstalling = new Label();
            connectionResult = new WizardPage();
            labelCompleteInfo = new Label();
            labelComplete = new Label();
            pictureBoxComplete = new PictureBox();
            uninstallDatabaseTimer = new System.Windows.Forms.Timer(components);
            mainPanel.SuspendLayout();
            ((ISupportInitialize) topPanelImage).BeginInit();
            topPanel.SuspendLayout();
            detectSqlStatus.SuspendLayout();
            ((ISupportInitialize) pictureBoxExisting).BeginInit();
            ((ISupportInitialize) pictureBoxCubes).BeginInit();
            installSqlServer.SuspendLayout();
            ((ISupportInitialize) pictureBoxProgress).BeginInit();
            ((ISupportInitialize) pictureBoxGears).BeginInit();
            connectionResult.SuspendLayout();
            ((ISupportInitialize) pictureBoxComplete).BeginInit();
            SuspendLayout();
            //
            // next
            //
            nextButton.Location = new Point(380, 379);
            nextButton.SetShieldShown(true);
            //
            // cancel
            //
            cancelButton.Location = new Point(461, 379);
            //
            // back
            //
            backButton.Location = new Point(299, 379);
            //
            // mainPanel
            //
            mainPanel.Controls.Add(detectSqlStatus);
            mainPanel.Size = new Size(548, 307);
            //
            // etchedLine
            //
            etchedLine.Location = new Point(0, 369);
            etchedLine.Size = new Size(552, 2);
            //
            // topPanelImage
            //
            topPanelImage.Image = Resources.sw_cubes_big;
            topPanelImage.Location = new Point(486, 3);
            topPanelImage.Size = new Size(54, 50);
            topPanelImage.SizeMode = PictureBoxSizeMode.AutoSize;
            //
            // topPanel
            //
            topPanel.Size = new Size(548, 56);
            //
            // detectSqlStatus
            //
            detectSqlStatus.Controls.Add(handshake);
            detectSqlStatus.Controls.Add(connectExisting);
            detectSqlStatus.Controls.Add(pictureBoxExisting);
            detectSqlStatus.Controls.Add(kryptonBorderEdge);
            detectSqlStatus.Controls.Add(labelInstall);
            detectSqlStatus.Controls.Add(labelExisting);
            detectSqlStatus.Controls.Add(pictureBoxCubes);
            detectSqlStatus.Description = ResourceLookup.Translate("", designerText);
            detectSqlStatus.Dock = DockStyle.Fill;
            detectSqlStatus.Font = new Font(ResourceLookup.Translate("", designerText), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            detectSqlStatus.Location = new Point(0, 0);
            detectSqlStatus.Name = ResourceLookup.Translate("", designerText);
            detectSqlStatus.NextRequiresElevation = true;
            detectSqlStatus.Size = new Size(548, 307);
            detectSqlStatus.TabIndex = 0;
            detectSqlStatus.Title = ResourceLookup.Translate("", designerText);
            detectSqlStatus.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(OnUninstallInstalled));
            detectSqlStatus.AddPageChanging(new EventHandler<WizardCommitEventArgs>(OnSteppingIntoDetectSqlStatus));
            //
            // handshake
            //
            handshake.FlatStyle = FlatStyle.System;
            handshake.Location = new Point(103, 36);
            handshake.Name = ResourceLookup.Translate("", designerText);
            handshake.Size = new Size(165, 23);
            handshake.TabIndex = 1;
            handshake.Text = ResourceLookup.Translate("", designerText);
            handshake.UseVisualStyleBackColor = true;
            handshake.Click += new EventHandler(OnInstallSqlServerClick);
            //
            // connectExisting
            //
            connectExisting.Location = new Point(105, 107);
            connectExisting.Name = ResourceLookup.Translate("", designerText);
            connectExisting.Size = new Size(163, 23);
            connectExisting.TabIndex = 3;
            connectExisting.Text = ResourceLookup.Translate("", designerText);
            connectExisting.UseVisualStyleBackColor = true;
            connectExisting.Click += new EventHandler(OnConnectExistingClick);
            //
            // pictureBoxExisting
            //
            pictureBoxExisting.Image = Resources.workplace_add;
            pictureBoxExisting.Location = new Point(43, 85);
            pictureBoxExisting.Name = ResourceLookup.Translate("", designerText);
            pictureBoxExisting.Size = new Size(48, 48);
            pictureBoxExisting.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxExisting.TabIndex = 51;
            pictureBoxExisting.TabStop = false;
            //
            // kryptonBorderEdge
            //
            kryptonBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            kryptonBorderEdge.AutoSize = false;
            kryptonBorderEdge.BorderStyle = PaletteBorderStyle.HeaderCalendar;
            kryptonBorderEdge.Location = new Point(106, 73);
            kryptonBorderEdge.Name = ResourceLookup.Translate("", designerText);
            kryptonBorderEdge.Size = new Size(342, 1);
            kryptonBorderEdge.Text = ResourceLookup.Translate("", designerText);
            //
            // labelInstall
            //
            labelInstall.AutoSize = true;
            labelInstall.Font = new Font(ResourceLookup.Translate("", designerText), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelInstall.Location = new Point(103, 17);
            labelInstall.Name = ResourceLookup.Translate("", designerText);
            labelInstall.Size = new Size(161, 13);
            labelInstall.TabIndex = 0;
            labelInstall.Text = ResourceLookup.Translate("", designerText);
            //
            // labelExisting
            //
            labelExisting.AutoSize = true;
            labelExisting.Font = new Font(ResourceLookup.Translate("", designerText), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelExisting.Location = new Point(103, 89);
            labelExisting.Name = ResourceLookup.Translate("", designerText);
            labelExisting.Size = new Size(184, 13);
            labelExisting.TabIndex = 2;
            labelExisting.Text = ResourceLookup.Translate("", designerText);
            //
            // pictureBoxCubes
            //
            pictureBoxCubes.Image = Resources.sw_cubes_big;
            pictureBoxCubes.Location = new Point(41, 14);
            pictureBoxCubes.Name = ResourceLookup.Translate("", designerText);
            pictureBoxCubes.Size = new Size(50, 48);
            pictureBoxCubes.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxCubes.TabIndex = 43;
            pictureBoxCubes.TabStop = false;
            //
            // installSqlServer
            //
            installSqlServer.Controls.Add(installProgressBar);
            installSqlServer.Controls.Add(pictureBoxProgress);
            installSqlServer.Controls.Add(installStatusText);
            installSqlServer.Controls.Add(pictureBoxGears);
            installSqlServer.Controls.Add(labelInstalling);
            installSqlServer.Description = ResourceLookup.Translate("", designerText);
            installSqlServer.Dock = DockStyle.Fill;
            installSqlServer.Font = new Font(ResourceLookup.Translate("", designerText), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            installSqlServer.Location = new Point(0, 0);
            installSqlServer.Name = ResourceLookup.Translate("", designerText);
            installSqlServer.Size = new Size(548, 307);
            installSqlServer.TabIndex = 0;
            installSqlServer.Title = ResourceLookup.Translate("", designerText);
            installSqlServer.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(OnSteppingNextConnectionResult));
            installSqlServer.AddPageChanging(new EventHandler<WizardCommitEventArgs>(OnSteppingIntoInstallSqlServer));
            installSqlServer.Cancelling += new CancelEventHandler(OnFormClosing);
            //
            // installProgressBar
            //
            installProgressBar.Location = new Point(86, 44);
            installProgressBar.Name = ResourceLookup.Translate("", designerText);
            installProgressBar.Size = new Size(379, 23);
            installProgressBar.TabIndex = 47;
            //
            // pictureBoxProgress
            //
            pictureBoxProgress.Image = ((Image) (resources.GetObject(ResourceLookup.Translate("", designerText))));
            pictureBoxProgress.Location = new Point(64, 47);
            pictureBoxProgress.Name = ResourceLookup.Translate("", designerText);
            pictureBoxProgress.Size = new Size(16, 16);
            pictureBoxProgress.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxProgress.TabIndex = 46;
            pictureBoxProgress.TabStop = false;
            //
            // installStatusText
            //
            installStatusText.AutoSize = true;
            installStatusText.ForeColor = SystemColors.GrayText;
            installStatusText.Location = new Point(62, 26);
            installStatusText.Name = ResourceLookup.Translate("", designerText);
            installStatusText.Size = new Size(415, 13);
            installStatusText.TabIndex = 45;
            installStatusText.Text = ResourceLookup.Translate("", designerText);
            //
            // pictureBoxGears
            //
            pictureBoxGears.Image = Resources.gears_preferences;
            pictureBoxGears.Location = new Point(25, 8);
            pictureBoxGears.Name = ResourceLookup.Translate("", designerText);
            pictureBoxGears.Size = new Size(32, 32);
            pictureBoxGears.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxGears.TabIndex = 44;
            pictureBoxGears.TabStop = false;
            //
            // labelInstalling
            //
            labelInstalling.Font = new Font(ResourceLookup.Translate("", designerText), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelInstalling.Location = new Point(61, 10);
            labelInstalling.Name = ResourceLookup.Translate("", designerText);
            labelInstalling.Size = new Size(404, 16);
            labelInstalling.TabIndex = 43;
            labelInstalling.Text = ResourceLookup.Translate("", designerText);
            //
            // connectionResult
            //
            connectionResult.Controls.Add(labelCompleteInfo);
            connectionResult.Controls.Add(labelComplete);
            connectionResult.Controls.Add(pictureBoxComplete);
            connectionResult.Description = ResourceLookup.Translate("", designerText);
            connectionResult.Dock = DockStyle.Fill;
            connectionResult.Font = new Font(ResourceLookup.Translate("", designerText), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            connectionResult.Location = new Point(0, 0);
            connectionResult.Name = ResourceLookup.Translate("", designerText);
            connectionResult.Size = new Size(548, 307);
            connectionResult.TabIndex = 0;
            connectionResult.Title = ResourceLookup.Translate("", designerText);
            //
            // labelCompleteInfo
            //
            labelCompleteInfo.AutoSize = true;
            labelCompleteInfo.Location = new Point(65, 30);
            labelCompleteInfo.Name = ResourceLookup.Translate("", designerText);
            labelCompleteInfo.Size = new Size(293, 13);
            labelCompleteInfo.TabIndex = 2;
            labelCompleteInfo.Text = ResourceLookup.Translate("", designerText);
            //
            // labelComplete
            //
            labelComplete.AutoSize = true;
            labelComplete.Font = new Font(ResourceLookup.Translate("", designerText), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelComplete.Location = new Point(63, 12);
            labelComplete.Name = ResourceLookup.Translate("", designerText);
            labelComplete.Size = new Size(170, 13);
            labelComplete.TabIndex = 1;
            labelComplete.Text = ResourceLookup.Translate("", designerText);
            //
            // pictureBoxComplete
            //
            pictureBoxComplete.Image = Resources.check32;
            pictureBoxComplete.Location = new Point(25, 10);
            pictureBoxComplete.Name = ResourceLookup.Translate("", designerText);
            pictureBoxComplete.Size = new Size(32, 32);
            pictureBoxComplete.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxComplete.TabIndex = 0;
            pictureBoxComplete.TabStop = false;
            //
            // uninstallDatabaseTimer
            //
            uninstallDatabaseTimer.Tick += new EventHandler(OnSwTimerTick);
            //
            // SqlServerSetupForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(548, 413);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximumSize = new Size(564, 452);
            MinimumSize = new Size(564, 452);
            Name = ResourceLookup.Translate("", designerText);
            NextVisible = true;
            Pages.AddRange(new WizardPage[] {
                detectSqlStatus,
                installSqlServer,
                connectionResult});
            SizeGripStyle = SizeGripStyle.Hide;
            Text = ResourceLookup.Translate("", designerText);
            FormClosed += new FormClosedEventHandler(OnFormClosed);
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize) topPanelImage).EndInit();
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            detectSqlStatus.ResumeLayout(false);
            detectSqlStatus.PerformLayout();
            ((ISupportInitialize) pictureBoxExisting).EndInit();
            ((ISupportInitialize) pictureBoxCubes).EndInit();
            installSqlServer.ResumeLayout(false);
            installSqlServer.PerformLayout();
            ((ISupportInitialize) pictureBoxProgress).EndInit();
            ((ISupportInitialize) pictureBoxGears).EndInit();
            connectionResult.ResumeLayout(false);
            connectionResult.PerformLayout();
            ((ISupportInitialize) pictureBoxComplete).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private WizardPage detectSqlStatus;
        private KryptonBorderEdge kryptonBorderEdge;
        private Label labelInstall;
        private Label labelExisting;
        private PictureBox pictureBoxCubes;
        private WizardPage installSqlServer;
        private ProgressBar installProgressBar;
        private PictureBox pictureBoxProgress;
        private Label installStatusText;
        private PictureBox pictureBoxGears;
        private Label labelInstalling;
        private WizardPage connectionResult;
        private System.Windows.Forms.Timer uninstallDatabaseTimer;
        private PictureBox pictureBoxComplete;
        private Label labelCompleteInfo;
        private Label labelComplete;
        private PictureBox pictureBoxExisting;
        private ShieldButton handshake;
        private Button connectExisting;
    }
}
