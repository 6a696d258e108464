/*
 * Shows a fixed-size dialog for logging on to SQL Server. When it loads, it copies the server
 * instance, database and authentication choice from the configuration of the current SQL session.
 * Server and database are read-only, so the user can only choose Windows or SQL Server
 * authentication and edit the credentials. Choosing between the two radio buttons turns the
 * username and password boxes on or off. Cancel closes the dialog with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Dialog for choosing how to log on to the SQL Server being connected to
    /// </summary>
    internal partial class SqlServerLogonDlg : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelConnecting;
        private Label labelWindowsAuthDescription;
        private TextBox username;
        private TextBox password;
        private RadioButton sqlServerAuth;
        private RadioButton windowsAuth;
        private Label labelUsername;
        private Label labelPassword;
        private Label labelConnectUsing;
        private TextBox database;
        private Label labelDatabase;
        private TextBox sqlInstance;
        private Label labelSqlInstance;
        private Button ok;
        private Button cancel;
        private Label separator;
        private Panel headerPanel;
        private PictureBox headerImage;
        private Label subtitle;
        private Label title;

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlServerLogonDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Window loaded and ready to be displayed
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // The dialog can only be shown once a session exists; without one, loading throws
            // instead of showing empty fields.
            if (SqlSession.Current == null)
            {
                throw new InvalidOperationException("A SQL Server session must be configured before logging on.");
            }

            // Load the UI
            sqlInstance.Text = SqlSession.Current.Configuration.ServerInstance;
            database.Text = SqlSession.Current.Configuration.DatabaseName;

            if (SqlSession.Current.Configuration.WindowsAuth)
            {
                // Checking a radio button raises CheckedChanged, so the credential boxes are
                // disabled here and left blank.
                windowsAuth.Checked = true;
            }
            else
            {
                sqlServerAuth.Checked = true;
                // The saved credentials are only loaded for SQL Server authentication.
                username.Text = SqlSession.Current.Configuration.Username;
                password.Text = SqlSession.Current.Configuration.Password;
            }

            // Focus starts on Connect, the AcceptButton, so pressing Enter logs on with the
            // prefilled values.
            ActiveControl = ok;
        }

        /// <summary>
        /// The authentication method has changed
        /// </summary>
        private void OnChangeAuthentication(object sender, EventArgs e)
        {
            // Both radio buttons use this handler, and it reads only sqlServerAuth, so the result
            // is the same whichever button raised it.
            username.Enabled = sqlServerAuth.Checked;
            password.Enabled = sqlServerAuth.Checked;
        }

        /// <summary>
        /// Dispose of the form
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when called from Dispose(), not from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the controls of the form
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SqlServerLogonDlg));
            labelConnecting = new Label();
            labelWindowsAuthDescription = new Label();
            username = new TextBox();
            password = new TextBox();
            sqlServerAuth = new RadioButton();
            windowsAuth = new RadioButton();
            labelUsername = new Label();
            labelPassword = new Label();
            labelConnectUsing = new Label();
            database = new TextBox();
            labelDatabase = new Label();
            sqlInstance = new TextBox();
            labelSqlInstance = new Label();
            ok = new Button();
            cancel = new Button();
            separator = new Label();
            headerPanel = new Panel();
            headerImage = new PictureBox();
            subtitle = new Label();
            title = new Label();
            headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) headerImage).BeginInit();
            SuspendLayout();
            // 
            // labelConnecting
            // 
            labelConnecting.AutoSize = true;
            labelConnecting.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelConnecting.Location = new Point(10, 70);
            labelConnecting.Name = "labelConnecting";
            labelConnecting.Size = new Size(88, 13);
            labelConnecting.TabIndex = 2;
            labelConnecting.Text = "Connecting to:";
            // 
            // labelWindowsAuthDescription
            // 
            labelWindowsAuthDescription.ForeColor = Color.DimGray;
            labelWindowsAuthDescription.Location = new Point(65, 280);
            labelWindowsAuthDescription.Name = "labelWindowsAuthDescription";
            labelWindowsAuthDescription.Size = new Size(336, 28);
            labelWindowsAuthDescription.TabIndex = 15;
            labelWindowsAuthDescription.Text = "The Windows account you are logged on with is used to connect to the SQL Server.";
            // 
            // username
            // 
            username.Location = new Point(123, 199);
            username.Name = "username";
            username.Size = new Size(217, 21);
            username.TabIndex = 10;
            // 
            // password
            // 
            password.Location = new Point(123, 225);
            password.Name = "password";
            password.Size = new Size(217, 21);
            password.TabIndex = 12;
            password.UseSystemPasswordChar = true;
            // 
            // sqlServerAuth
            // 
            sqlServerAuth.Location = new Point(47, 171);
            sqlServerAuth.Name = "sqlServerAuth";
            sqlServerAuth.Size = new Size(236, 24);
            sqlServerAuth.TabIndex = 8;
            sqlServerAuth.Text = "SQL Server authentication";
            sqlServerAuth.CheckedChanged += new EventHandler(OnChangeAuthentication);
            // 
            // windowsAuth
            // 
            windowsAuth.Location = new Point(47, 258);
            windowsAuth.Name = "windowsAuth";
            windowsAuth.Size = new Size(228, 24);
            windowsAuth.TabIndex = 14;
            windowsAuth.Text = "Windows authentication";
            windowsAuth.CheckedChanged += new EventHandler(OnChangeAuthentication);
            // 
            // labelUsername
            // 
            labelUsername.AutoSize = true;
            labelUsername.Location = new Point(63, 202);
            labelUsername.Name = "labelUsername";
            labelUsername.Size = new Size(59, 13);
            labelUsername.TabIndex = 9;
            labelUsername.Text = "Username:";
            // 
            // labelPassword
            // 
            labelPassword.AutoSize = true;
            labelPassword.Location = new Point(65, 228);
            labelPassword.Name = "labelPassword";
            labelPassword.Size = new Size(57, 13);
            labelPassword.TabIndex = 11;
            labelPassword.Text = "Password:";
            // 
            // labelConnectUsing
            // 
            labelConnectUsing.AutoSize = true;
            labelConnectUsing.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelConnectUsing.Location = new Point(13, 153);
            labelConnectUsing.Name = "labelConnectUsing";
            labelConnectUsing.Size = new Size(160, 13);
            labelConnectUsing.TabIndex = 7;
            labelConnectUsing.Text = "Log on to the SQL Server with:";
            // 
            // database
            // 
            database.Location = new Point(130, 120);
            database.Name = "database";
            database.ReadOnly = true;
            database.Size = new Size(210, 21);
            database.TabIndex = 6;
            database.Text = "RenvaTia";
            // 
            // labelDatabase
            // 
            labelDatabase.AutoSize = true;
            labelDatabase.Location = new Point(67, 123);
            labelDatabase.Name = "labelDatabase";
            labelDatabase.Size = new Size(57, 13);
            labelDatabase.TabIndex = 5;
            labelDatabase.Text = "Database:";
            // 
            // sqlInstance
            // 
            sqlInstance.Location = new Point(130, 93);
            sqlInstance.Name = "sqlInstance";
            sqlInstance.ReadOnly = true;
            sqlInstance.Size = new Size(210, 21);
            sqlInstance.TabIndex = 4;
            sqlInstance.Text = "SERVER\\INSTANCE";
            // 
            // labelSqlInstance
            // 
            labelSqlInstance.AutoSize = true;
            labelSqlInstance.Location = new Point(14, 96);
            labelSqlInstance.Name = "labelSqlInstance";
            labelSqlInstance.Size = new Size(110, 13);
            labelSqlInstance.TabIndex = 3;
            labelSqlInstance.Text = "SQL Server instance:";
            // 
            // ok
            // 
            ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ok.Location = new Point(216, 324);
            ok.Name = "ok";
            ok.Size = new Size(75, 23);
            ok.TabIndex = 16;
            ok.Text = "Connect";
            ok.Click += new EventHandler(OnConnect);
            // 
            // cancel
            // 
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(298, 324);
            cancel.Name = "cancel";
            cancel.Size = new Size(75, 23);
            cancel.TabIndex = 17;
            cancel.Text = "Cancel";
            // 
            // separator
            // 
            separator.BorderStyle = BorderStyle.Fixed3D;
            separator.Dock = DockStyle.Top;
            separator.Location = new Point(0, 58);
            separator.Name = "separator";
            separator.Size = new Size(389, 3);
            separator.TabIndex = 1;
            // 
            // headerPanel
            // 
            headerPanel.BackColor = Color.White;
            headerPanel.Controls.Add(headerImage);
            headerPanel.Controls.Add(subtitle);
            headerPanel.Controls.Add(title);
            headerPanel.Dock = DockStyle.Top;
            headerPanel.Location = new Point(0, 0);
            headerPanel.Name = "headerPanel";
            headerPanel.Size = new Size(389, 58);
            headerPanel.TabIndex = 0;
            // 
            // headerImage
            // 
            headerImage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            headerImage.Cursor = Cursors.Default;
            headerImage.Image = ((Image) (resources.GetObject("headerImage.Image")));
            headerImage.Location = new Point(325, 4);
            headerImage.Name = "headerImage";
            headerImage.Size = new Size(48, 48);
            headerImage.SizeMode = PictureBoxSizeMode.AutoSize;
            headerImage.TabIndex = 5;
            headerImage.TabStop = false;
            // 
            // subtitle
            // 
            subtitle.Location = new Point(40, 30);
            subtitle.Name = "subtitle";
            subtitle.Size = new Size(386, 14);
            subtitle.TabIndex = 1;
            subtitle.Text = "RenvaTia needs to log on to the SQL Server.";
            // 
            // title
            // 
            title.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            title.Location = new Point(20, 10);
            title.Name = "title";
            title.Size = new Size(296, 14);
            title.TabIndex = 0;
            title.Text = "Log on to SQL Server";
            // 
            // SqlServerLogonDlg
            // 
            AcceptButton = ok;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancel;
            ClientSize = new Size(389, 359);
            Controls.Add(separator);
            Controls.Add(headerPanel);
            Controls.Add(ok);
            Controls.Add(cancel);
            Controls.Add(labelWindowsAuthDescription);
            Controls.Add(username);
            Controls.Add(password);
            Controls.Add(sqlServerAuth);
            Controls.Add(windowsAuth);
            Controls.Add(labelUsername);
            Controls.Add(labelPassword);
            Controls.Add(labelConnectUsing);
            Controls.Add(database);
            Controls.Add(labelDatabase);
            Controls.Add(sqlInstance);
            Controls.Add(labelSqlInstance);
            Controls.Add(labelConnecting);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SqlServerLogonDlg";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Log on to SQL Server";
            Load += new EventHandler(OnLoad);
            headerPanel.ResumeLayout(false);
            headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) headerImage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
