/*
 * Shows the active database connection and a breakdown of database space use in a fixed dialog.
 * When the form loads, OnLoad fills the connection labels from ConnectionManager3's active
 * instance, or placeholder values when there is none, repaints, then awaits PopulateStatus, which
 * queries DatabaseSizes one figure at a time and writes each formatted byte count into its label.
 * The change-server link and the change-database button each open a DatabaseSetupPage. When that
 * dialog returns OK, the form records the change in reset, which callers read through HasChanged,
 * and closes itself with DialogResult.OK. The lifetime scope is used to resolve SettingsProvider
 * and is passed on to the setup dialogs.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using RenvaTia.Data.Administration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.UI.Controls;
using Autofac;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Window for showing the database connection and database information
    /// </summary>
    public class DatabaseInfoForm : Form
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DatabaseInfoForm));
        /// <summary>
        /// Set only after a setup dialog returns OK; the caller reads it through HasChanged once
        /// the form has closed.
        /// </summary>
        private bool reset;
        /// <summary>
        /// Used to resolve SettingsProvider on load and handed to each DatabaseSetupPage this form
        /// opens.
        /// </summary>
        private readonly ILifetimeScope lifetimeScope;

        private System.ComponentModel.IContainer components = null;
        private Button close;
        private Label labelServer;
        private Label labelServerCaption;
        /// <summary>
        /// Help icon placed just right of remainingSize; it stays hidden until PopulateStatus reads
        /// the sizes without a SqlException.
        /// </summary>
        private HelpLink2 infoTipRemaining;
        private Label remainingSize;
        private Label labelRemainingSize;
        private Label totalSize;
        private Label labelTotalSize;
        private Label logSize;
        private Label labelLogSize;
        private Label statisticsSize;
        private Label labelStatisticsSize;
        private Label tablesSize;
        private Label labelTablesSize;
        private Label labelDatabaseName;
        private Label labelDatabaseNameCaption;
        private Label labelConnection;
        private Label labelLoggedInAsCaption;
        private Label labelLoggedInAs;
        private Label labelSpace;
        private Label labelConnectionLimit;
        private Label labelConnectionLimitCaption;
        private LinkLabel changeSqlServer;
        private SectionHeader sectionConnection;
        private SectionHeader sectionSpace;
        private Button changeDatabase;
        private SectionHeader sectionDatabase;
        private Label unaccountedSize;
        private Label labelUnaccountedSize;
        private Label largeObjectSize;
        private Label labelLargeObjectSize;
        private Label fileStreamSize;
        private Label labelFileStreamSize;
        private Label searchIndexSize;
        private Label labelSearchIndexSize;
        private Label indexSize;
        private Label labelIndexSize;
        private KryptonBorderEdge kryptonBorderEdge;

        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseInfoForm(ILifetimeScope lifetimeScope)
        {
            InitializeComponent();

            // Assigned after InitializeComponent; that order works because nothing reads it until
            // the Load event, which fires later.
            this.lifetimeScope = lifetimeScope;
        }

        /// <summary>
        /// Update the display based on the current connection
        /// </summary>
        private async void OnLoad(object sender, EventArgs e)
        {
            // Show the current connection display
            if (ConnectionManager3.HasActiveInstance())
            {
                ConnectionInfo connection = ConnectionManager3.GetActiveInstance().AuthenticationMode;

                // For LocalDb, the server and database labels show fixed text instead of values
                // read from the connection.
                if (connection.IsLocalDb)
                {
                    labelServer.Text = "(LocalDb)";
                    labelDatabaseName.Text = "RenvaTia";
                    labelLoggedInAs.Text = "";
                    // The change-server link is shown only for LocalDb, and only when
                    // SettingsProvider reports no pending upgrade.
                    changeSqlServer.Visible = !lifetimeScope.Resolve<SettingsProvider>().NeedsUpgrade();
                }
                else
                {
                    labelServer.Text = connection.ServerInstance;
                    labelDatabaseName.Text = connection.DatabaseName;
                    // Empty under Windows authentication; otherwise the SQL login name.
                    labelLoggedInAs.Text = GetLoginText(connection);

                    labelConnectionLimit.Text = "";
                    changeSqlServer.Visible = false;
                }
            }
            else
            {
                labelServer.Text = "<none>";
                labelDatabaseName.Text = "";
                labelLoggedInAs.Text = "";
                labelConnectionLimit.Text = "";
                changeSqlServer.Visible = false;
            }

            // Repaints the connection labels before the awaited size queries start, so they are
            // visible while those queries run.
            Refresh();

            // Populate the status
            await PopulateStatus();
        }

        /// <summary>
        /// Indicates whether the connection was changed
        /// </summary>
        public bool HasChanged => reset;

        /// <summary>
        /// Get the text describing how the connection logs in
        /// </summary>
        private static string GetLoginText(ConnectionInfo connection)
        {
            if (connection.WindowsAuth)
            {
                return "";
            }

            return connection.Username;
        }

        /// <summary>
        /// Update the UI with the current database status
        /// </summary>
        private async Task PopulateStatus()
        {
            // Clears the size figures first so values from an earlier load do not remain if the
            // guard below returns or a query throws.
            tablesSize.Text = "";
            statisticsSize.Text = "";
            logSize.Text = "";
            fileStreamSize.Text = "";
            searchIndexSize.Text = "";
            totalSize.Text = "";
            remainingSize.Text = "";
            unaccountedSize.Text = "";
            largeObjectSize.Text = "";

            infoTipRemaining.Visible = false;

            // With no active instance, or one that is not configured, the space section stays
            // blank and the help tip stays hidden.
            if (!ConnectionManager3.HasActiveInstance() || !ConnectionManager3.GetActiveInstance().IsConfigured())
            {
                return;
            }

            try
            {
                // Each query is awaited in turn, so the labels fill one by one on the UI thread; a
                // SqlException at any step leaves the labels after it empty.
                logSize.Text = StringUtility.FormatByteCount(await DatabaseSizes.GetLogSizeAsync());
                indexSize.Text = StringUtility.FormatByteCount(await DatabaseSizes.GetIndexSizeAsync());
                statisticsSize.Text = StringUtility.FormatByteCount(await DatabaseSizes.GetStatisticsSizeAsync());
                tablesSize.Text = StringUtility.FormatByteCount(await DatabaseSizes.GetEntityTablesSizeAsync());
                fileStreamSize.Text = StringUtility.FormatByteCount(await DatabaseSizes.GetFileStreamSizeAsync());
                searchIndexSize.Text = StringUtility.FormatByteCount(await DatabaseSizes.GetSearchIndexSizeAsync());
                largeObjectSize.Text = StringUtility.FormatByteCount(await DatabaseSizes.GetLargeObjectSizeAsync());
                unaccountedSize.Text = StringUtility.FormatByteCount(await DatabaseSizes.GetUnaccountedSpaceAsync());

                // Unlike the figures above, the total comes from a synchronous call, which holds
                // the UI thread until it returns.
                totalSize.Text = StringUtility.FormatByteCount(DatabaseSizes.GetTableSizeBytes(""));

                long remaining = DatabaseSizes.AvailableDatabaseSpace;
                // A value of -1 from AvailableDatabaseSpace leaves the remaining figure blank
                // instead of formatting it.
                if (remaining == -1)
                {
                    remainingSize.Text = "";
                    infoTipRemaining.Caption = "";
                }
                else
                {
                    remainingSize.Text = StringUtility.FormatByteCount(remaining);
                    // Uses the existing caption as a format string and fills its placeholder with
                    // DatabaseSizeLimitGb; for example, a limit of 10 replaces {0} with 10.
                    infoTipRemaining.Caption = string.Format(infoTipRemaining.Caption, DatabaseSizes.DatabaseSizeLimitGb);
                }

                infoTipRemaining.Visible = true;
                // Places the tip 2 pixels right of remainingSize's right edge; with the designer
                // layout that is 270 + 61 + 2 = 333.
                infoTipRemaining.Left = remainingSize.Right + 2;
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught and logged here; any other exception escapes to the
                // async void OnLoad.
                log.Error("Error loading connection table info.", ex);
            }
        }

        /// <summary>
        /// Change the SQL Server
        /// </summary>
        private void OnChangeSqlServer(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the setup dialog in its Skip2 state, modal to this form; the using block
            // disposes the dialog once it closes.
            using (DatabaseSetupPage dlg = new DatabaseSetupPage(DatabaseSetupPage.SetupState.Skip2, lifetimeScope))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    reset = true;
                    // Setting DialogResult on a modal form closes it and returns OK to whoever
                    // showed it.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Change the database
        /// </summary>
        private void OnChangeDatabase(object sender, EventArgs e)
        {
            // Same flow as OnChangeSqlServer, but the setup dialog starts in the state its
            // lifetime-scope-only constructor chooses.
            using (DatabaseSetupPage dlg = new DatabaseSetupPage(lifetimeScope))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    reset = true;
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.close = new Button();
            this.labelServer = new Label();
            this.labelServerCaption = new Label();
            this.remainingSize = new Label();
            this.labelRemainingSize = new Label();
            this.totalSize = new Label();
            this.labelTotalSize = new Label();
            this.logSize = new Label();
            this.labelLogSize = new Label();
            this.statisticsSize = new Label();
            this.labelStatisticsSize = new Label();
            this.tablesSize = new Label();
            this.labelTablesSize = new Label();
            this.labelDatabaseName = new Label();
            this.labelDatabaseNameCaption = new Label();
            this.labelConnection = new Label();
            this.labelLoggedInAsCaption = new Label();
            this.labelLoggedInAs = new Label();
            this.labelSpace = new Label();
            this.labelConnectionLimit = new Label();
            this.labelConnectionLimitCaption = new Label();
            this.changeSqlServer = new LinkLabel();
            this.changeDatabase = new Button();
            this.unaccountedSize = new Label();
            this.labelUnaccountedSize = new Label();
            this.largeObjectSize = new Label();
            this.labelLargeObjectSize = new Label();
            this.fileStreamSize = new Label();
            this.labelFileStreamSize = new Label();
            this.searchIndexSize = new Label();
            this.labelSearchIndexSize = new Label();
            this.indexSize = new Label();
            this.labelIndexSize = new Label();
            this.kryptonBorderEdge = new KryptonBorderEdge();
            this.sectionDatabase = new SectionHeader();
            this.sectionSpace = new SectionHeader();
            this.sectionConnection = new SectionHeader();
            this.infoTipRemaining = new HelpLink2();
            this.SuspendLayout();
            // 
            // close
            // 
            this.close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.close.DialogResult = DialogResult.Cancel;
            this.close.Location = new Point(272, 389);
            this.close.Name = "close";
            this.close.Size = new Size(75, 23);
            this.close.TabIndex = 0;
            this.close.Text = "";
            this.close.UseVisualStyleBackColor = true;
            // 
            // labelServer
            // 
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new Point(124, 44);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new Size(196, 13);
            this.labelServer.TabIndex = 85;
            this.labelServer.Text = "";
            // 
            // labelServerCaption
            // 
            this.labelServerCaption.AutoSize = true;
            this.labelServerCaption.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelServerCaption.Location = new Point(43, 44);
            this.labelServerCaption.Name = "labelServerCaption";
            this.labelServerCaption.Size = new Size(75, 13);
            this.labelServerCaption.TabIndex = 84;
            this.labelServerCaption.Text = "";
            // 
            // remainingSize
            // 
            this.remainingSize.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.remainingSize.Location = new Point(270, 365);
            this.remainingSize.Name = "remainingSize";
            this.remainingSize.Size = new Size(61, 13);
            this.remainingSize.TabIndex = 82;
            this.remainingSize.Text = "";
            this.remainingSize.TextAlign = ContentAlignment.TopRight;
            // 
            // labelRemainingSize
            // 
            this.labelRemainingSize.AutoSize = true;
            this.labelRemainingSize.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelRemainingSize.Location = new Point(203, 365);
            this.labelRemainingSize.Name = "labelRemainingSize";
            this.labelRemainingSize.Size = new Size(70, 13);
            this.labelRemainingSize.TabIndex = 81;
            this.labelRemainingSize.Text = "";
            // 
            // totalSize
            // 
            this.totalSize.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.totalSize.Location = new Point(273, 341);
            this.totalSize.Name = "totalSize";
            this.totalSize.Size = new Size(58, 13);
            this.totalSize.TabIndex = 79;
            this.totalSize.Text = "";
            this.totalSize.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotalSize
            // 
            this.labelTotalSize.AutoSize = true;
            this.labelTotalSize.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalSize.Location = new Point(234, 341);
            this.labelTotalSize.Name = "labelTotalSize";
            this.labelTotalSize.Size = new Size(39, 13);
            this.labelTotalSize.TabIndex = 78;
            this.labelTotalSize.Text = "";
            // 
            // logSize
            // 
            this.logSize.Location = new Point(116, 248);
            this.logSize.Name = "logSize";
            this.logSize.RightToLeft = RightToLeft.No;
            this.logSize.Size = new Size(58, 13);
            this.logSize.TabIndex = 77;
            this.logSize.Text = "";
            this.logSize.TextAlign = ContentAlignment.TopRight;
            // 
            // labelLogSize
            // 
            this.labelLogSize.AutoSize = true;
            this.labelLogSize.Location = new Point(45, 248);
            this.labelLogSize.Name = "labelLogSize";
            this.labelLogSize.Size = new Size(73, 13);
            this.labelLogSize.TabIndex = 76;
            this.labelLogSize.Text = "";
            this.labelLogSize.UseMnemonic = false;
            // 
            // statisticsSize
            // 
            this.statisticsSize.Location = new Point(116, 291);
            this.statisticsSize.Name = "statisticsSize";
            this.statisticsSize.Size = new Size(58, 13);
            this.statisticsSize.TabIndex = 75;
            this.statisticsSize.Text = "";
            this.statisticsSize.TextAlign = ContentAlignment.TopRight;
            // 
            // labelStatisticsSize
            // 
            this.labelStatisticsSize.AutoSize = true;
            this.labelStatisticsSize.Location = new Point(78, 291);
            this.labelStatisticsSize.Name = "labelStatisticsSize";
            this.labelStatisticsSize.Size = new Size(40, 13);
            this.labelStatisticsSize.TabIndex = 74;
            this.labelStatisticsSize.Text = "";
            this.labelStatisticsSize.UseMnemonic = false;
            // 
            // tablesSize
            // 
            this.tablesSize.Location = new Point(116, 313);
            this.tablesSize.Name = "tablesSize";
            this.tablesSize.Size = new Size(58, 13);
            this.tablesSize.TabIndex = 73;
            this.tablesSize.Text = "";
            this.tablesSize.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTablesSize
            // 
            this.labelTablesSize.AutoSize = true;
            this.labelTablesSize.Location = new Point(74, 313);
            this.labelTablesSize.Name = "labelTablesSize";
            this.labelTablesSize.Size = new Size(44, 13);
            this.labelTablesSize.TabIndex = 72;
            this.labelTablesSize.Text = "";
            // 
            // labelDatabaseName
            // 
            this.labelDatabaseName.AutoSize = true;
            this.labelDatabaseName.Location = new Point(124, 66);
            this.labelDatabaseName.Name = "labelDatabaseName";
            this.labelDatabaseName.Size = new Size(57, 13);
            this.labelDatabaseName.TabIndex = 71;
            this.labelDatabaseName.Text = "";
            // 
            // labelDatabaseNameCaption
            // 
            this.labelDatabaseNameCaption.AutoSize = true;
            this.labelDatabaseNameCaption.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDatabaseNameCaption.Location = new Point(61, 66);
            this.labelDatabaseNameCaption.Name = "labelDatabaseNameCaption";
            this.labelDatabaseNameCaption.Size = new Size(57, 13);
            this.labelDatabaseNameCaption.TabIndex = 70;
            this.labelDatabaseNameCaption.Text = "";
            // 
            // labelConnection
            // 
            this.labelConnection.AutoSize = true;
            this.labelConnection.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelConnection.Location = new Point(24, 11);
            this.labelConnection.Name = "labelConnection";
            this.labelConnection.Size = new Size(70, 13);
            this.labelConnection.TabIndex = 86;
            this.labelConnection.Text = "";
            // 
            // labelLoggedInAsCaption
            // 
            this.labelLoggedInAsCaption.AutoSize = true;
            this.labelLoggedInAsCaption.Location = new Point(47, 91);
            this.labelLoggedInAsCaption.Name = "labelLoggedInAsCaption";
            this.labelLoggedInAsCaption.Size = new Size(71, 13);
            this.labelLoggedInAsCaption.TabIndex = 87;
            this.labelLoggedInAsCaption.Text = "";
            // 
            // labelLoggedInAs
            // 
            this.labelLoggedInAs.AutoSize = true;
            this.labelLoggedInAs.Location = new Point(124, 91);
            this.labelLoggedInAs.Name = "labelLoggedInAs";
            this.labelLoggedInAs.Size = new Size(18, 13);
            this.labelLoggedInAs.TabIndex = 88;
            this.labelLoggedInAs.Text = "";
            // 
            // labelSpace
            // 
            this.labelSpace.AutoSize = true;
            this.labelSpace.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelSpace.Location = new Point(24, 223);
            this.labelSpace.Name = "labelSpace";
            this.labelSpace.Size = new Size(69, 13);
            this.labelSpace.TabIndex = 89;
            this.labelSpace.Text = "";
            // 
            // labelConnectionLimit
            // 
            this.labelConnectionLimit.AutoSize = true;
            this.labelConnectionLimit.Location = new Point(124, 114);
            this.labelConnectionLimit.Name = "labelConnectionLimit";
            this.labelConnectionLimit.Size = new Size(77, 13);
            this.labelConnectionLimit.TabIndex = 91;
            this.labelConnectionLimit.Text = "";
            // 
            // labelConnectionLimitCaption
            // 
            this.labelConnectionLimitCaption.AutoSize = true;
            this.labelConnectionLimitCaption.Location = new Point(10, 114);
            this.labelConnectionLimitCaption.Name = "labelConnectionLimitCaption";
            this.labelConnectionLimitCaption.Size = new Size(108, 13);
            this.labelConnectionLimitCaption.TabIndex = 90;
            this.labelConnectionLimitCaption.Text = "";
            // 
            // changeSqlServer
            // 
            this.changeSqlServer.AutoSize = true;
            this.changeSqlServer.LinkColor = Color.CornflowerBlue;
            this.changeSqlServer.Location = new Point(201, 114);
            this.changeSqlServer.Name = "changeSqlServer";
            this.changeSqlServer.Size = new Size(87, 13);
            this.changeSqlServer.TabIndex = 92;
            this.changeSqlServer.TabStop = true;
            this.changeSqlServer.Text = "";
            this.changeSqlServer.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnChangeSqlServer);
            // 
            // changeDatabase
            // 
            this.changeDatabase.Location = new Point(46, 178);
            this.changeDatabase.Name = "changeDatabase";
            this.changeDatabase.Size = new Size(138, 23);
            this.changeDatabase.TabIndex = 95;
            this.changeDatabase.Text = "";
            this.changeDatabase.UseVisualStyleBackColor = true;
            this.changeDatabase.Click += new EventHandler(this.OnChangeDatabase);
            // 
            // unaccountedSize
            // 
            this.unaccountedSize.Location = new Point(273, 313);
            this.unaccountedSize.Name = "unaccountedSize";
            this.unaccountedSize.Size = new Size(58, 13);
            this.unaccountedSize.TabIndex = 98;
            this.unaccountedSize.Text = "";
            this.unaccountedSize.TextAlign = ContentAlignment.TopRight;
            // 
            // labelUnaccountedSize
            // 
            this.labelUnaccountedSize.AutoSize = true;
            this.labelUnaccountedSize.Location = new Point(235, 313);
            this.labelUnaccountedSize.Name = "labelUnaccountedSize";
            this.labelUnaccountedSize.Size = new Size(39, 13);
            this.labelUnaccountedSize.TabIndex = 97;
            this.labelUnaccountedSize.Text = "";
            this.labelUnaccountedSize.UseMnemonic = false;
            // 
            // largeObjectSize
            // 
            this.largeObjectSize.Location = new Point(273, 291);
            this.largeObjectSize.Name = "largeObjectSize";
            this.largeObjectSize.Size = new Size(58, 13);
            this.largeObjectSize.TabIndex = 101;
            this.largeObjectSize.Text = "";
            this.largeObjectSize.TextAlign = ContentAlignment.TopRight;
            // 
            // labelLargeObjectSize
            // 
            this.labelLargeObjectSize.AutoSize = true;
            this.labelLargeObjectSize.Location = new Point(214, 291);
            this.labelLargeObjectSize.Name = "labelLargeObjectSize";
            this.labelLargeObjectSize.Size = new Size(60, 13);
            this.labelLargeObjectSize.TabIndex = 100;
            this.labelLargeObjectSize.Text = "";
            this.labelLargeObjectSize.UseMnemonic = false;
            // 
            // fileStreamSize
            // 
            this.fileStreamSize.Location = new Point(273, 248);
            this.fileStreamSize.Name = "fileStreamSize";
            this.fileStreamSize.Size = new Size(58, 13);
            this.fileStreamSize.TabIndex = 104;
            this.fileStreamSize.Text = "";
            this.fileStreamSize.TextAlign = ContentAlignment.TopRight;
            // 
            // labelFileStreamSize
            // 
            this.labelFileStreamSize.AutoSize = true;
            this.labelFileStreamSize.Location = new Point(216, 248);
            this.labelFileStreamSize.Name = "labelFileStreamSize";
            this.labelFileStreamSize.Size = new Size(58, 13);
            this.labelFileStreamSize.TabIndex = 103;
            this.labelFileStreamSize.Text = "";
            this.labelFileStreamSize.UseMnemonic = false;
            // 
            // searchIndexSize
            // 
            this.searchIndexSize.Location = new Point(273, 269);
            this.searchIndexSize.Name = "searchIndexSize";
            this.searchIndexSize.Size = new Size(58, 13);
            this.searchIndexSize.TabIndex = 106;
            this.searchIndexSize.Text = "";
            this.searchIndexSize.TextAlign = ContentAlignment.TopRight;
            // 
            // labelSearchIndexSize
            // 
            this.labelSearchIndexSize.AutoSize = true;
            this.labelSearchIndexSize.Location = new Point(190, 269);
            this.labelSearchIndexSize.Name = "labelSearchIndexSize";
            this.labelSearchIndexSize.Size = new Size(84, 13);
            this.labelSearchIndexSize.TabIndex = 105;
            this.labelSearchIndexSize.Text = "";
            this.labelSearchIndexSize.UseMnemonic = false;
            // 
            // indexSize
            // 
            this.indexSize.Location = new Point(116, 269);
            this.indexSize.Name = "indexSize";
            this.indexSize.Size = new Size(58, 13);
            this.indexSize.TabIndex = 109;
            this.indexSize.Text = "";
            this.indexSize.TextAlign = ContentAlignment.TopRight;
            // 
            // labelIndexSize
            // 
            this.labelIndexSize.AutoSize = true;
            this.labelIndexSize.Location = new Point(23, 269);
            this.labelIndexSize.Name = "labelIndexSize";
            this.labelIndexSize.Size = new Size(95, 13);
            this.labelIndexSize.TabIndex = 108;
            this.labelIndexSize.Text = "";
            this.labelIndexSize.UseMnemonic = false;
            // 
            // kryptonBorderEdge
            // 
            this.kryptonBorderEdge.AutoSize = false;
            this.kryptonBorderEdge.BorderStyle = PaletteBorderStyle.HeaderPrimary;
            this.kryptonBorderEdge.Location = new Point(15, 330);
            this.kryptonBorderEdge.Name = "kryptonBorderEdge";
            this.kryptonBorderEdge.Size = new Size(320, 1);
            this.kryptonBorderEdge.Text = "";
            // 
            // sectionDatabase
            // 
            this.sectionDatabase.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.sectionDatabase.Location = new Point(13, 143);
            this.sectionDatabase.Name = "sectionDatabase";
            this.sectionDatabase.Size = new Size(333, 22);
            this.sectionDatabase.TabIndex = 96;
            this.sectionDatabase.Text = "";
            // 
            // sectionSpace
            // 
            this.sectionSpace.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.sectionSpace.Location = new Point(13, 219);
            this.sectionSpace.Name = "sectionSpace";
            this.sectionSpace.Size = new Size(333, 22);
            this.sectionSpace.TabIndex = 94;
            this.sectionSpace.Text = "";
            // 
            // sectionConnection
            // 
            this.sectionConnection.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.sectionConnection.Location = new Point(13, 11);
            this.sectionConnection.Name = "sectionConnection";
            this.sectionConnection.Size = new Size(333, 22);
            this.sectionConnection.TabIndex = 93;
            this.sectionConnection.Text = "";
            // 
            // infoTipRemaining
            // 
            this.infoTipRemaining.Caption = "";
            this.infoTipRemaining.Location = new Point(332, 366);
            this.infoTipRemaining.Name = "infoTipRemaining";
            this.infoTipRemaining.Size = new Size(12, 12);
            this.infoTipRemaining.TabIndex = 83;
            this.infoTipRemaining.Title = "";
            // 
            // DatabaseInfoForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.close;
            this.ClientSize = new Size(359, 424);
            this.Controls.Add(this.indexSize);
            this.Controls.Add(this.labelIndexSize);
            this.Controls.Add(this.searchIndexSize);
            this.Controls.Add(this.labelSearchIndexSize);
            this.Controls.Add(this.fileStreamSize);
            this.Controls.Add(this.labelFileStreamSize);
            this.Controls.Add(this.largeObjectSize);
            this.Controls.Add(this.labelLargeObjectSize);
            this.Controls.Add(this.unaccountedSize);
            this.Controls.Add(this.labelUnaccountedSize);
            this.Controls.Add(this.sectionDatabase);
            this.Controls.Add(this.changeDatabase);
            this.Controls.Add(this.sectionSpace);
            this.Controls.Add(this.sectionConnection);
            this.Controls.Add(this.changeSqlServer);
            this.Controls.Add(this.labelConnectionLimit);
            this.Controls.Add(this.labelConnectionLimitCaption);
            this.Controls.Add(this.labelSpace);
            this.Controls.Add(this.labelLoggedInAs);
            this.Controls.Add(this.labelLoggedInAsCaption);
            this.Controls.Add(this.labelConnection);
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.labelServerCaption);
            this.Controls.Add(this.infoTipRemaining);
            this.Controls.Add(this.remainingSize);
            this.Controls.Add(this.labelRemainingSize);
            this.Controls.Add(this.kryptonBorderEdge);
            this.Controls.Add(this.totalSize);
            this.Controls.Add(this.labelTotalSize);
            this.Controls.Add(this.logSize);
            this.Controls.Add(this.labelLogSize);
            this.Controls.Add(this.statisticsSize);
            this.Controls.Add(this.labelStatisticsSize);
            this.Controls.Add(this.tablesSize);
            this.Controls.Add(this.labelTablesSize);
            this.Controls.Add(this.labelDatabaseName);
            this.Controls.Add(this.labelDatabaseNameCaption);
            this.Controls.Add(this.close);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatabaseInfoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
