/*
 * Shows the active database connection settings in a WinForms dialog and lets the user choose
 * between Windows and SQL Server credentials. On load it copies the active instance's server,
 * database and credentials into the controls; the server and database boxes are read-only. On OK
 * it builds a new ConnectionManager3 from the controls, requires a username when SQL Server
 * credentials are chosen, and tries to connect. The dialog closes with OK only if TryConnect
 * returns true and Disconnect completes without throwing. A SqlException shows an error and keeps
 * the dialog open.
 */
namespace RenvaTia.Data.Connection
{
	using Selteza.Shared.Threading;
	using Selteza.Shared.UI;
	using log4net;
	using System;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Windows.Forms;
	
	class DatabaseConnectionForm : Form
	{
        private IContainer components;
        private Label label1;
        private Label label2;
        private TextBox username;
        private TextBox password;
        private RadioButton useSqlServerCredentials;
        private RadioButton useWindowsCredentials;
        private Label labelUsername;
        private Label labelPassword;
        private Label labelCredentials;
        private TextBox database;
        private Label label5;
        private TextBox serverInstance;
        private Label label7;
        private Button okButton;
        private Button cancelButton;
        private Label label8;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Label label6;
        private Label label3;

		/// <summary>
		/// Constructor
		/// </summary>
		public DatabaseConnectionForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load data
		/// </summary>
		private void OnLoad(object sender, EventArgs e)
		{
            // Without an active instance the dialog throws here instead of showing empty fields.
            if (ConnectionManager3.GetActiveInstance() == null)
            {
                throw new InvalidOperationException(ResourceLookup.CreateTimeout("", 12));
            }

			serverInstance.Text = ConnectionManager3.GetActiveInstance().AuthenticationMode.ServerInstance;
			database.Text = ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName;

			// Checking a radio button raises CheckedChanged, so OnCheckedChanged sets the username
			// and password boxes to match the stored mode.
			if (ConnectionManager3.GetActiveInstance().AuthenticationMode.WindowsAuth)
			{
				useWindowsCredentials.Checked = true;
			}
			else
			{
				useSqlServerCredentials.Checked = true;
				username.Text = ConnectionManager3.GetActiveInstance().AuthenticationMode.Username;
				password.Text = ConnectionManager3.GetActiveInstance().AuthenticationMode.Password;
			}

			// Focus starts on OK so the prefilled values can be confirmed at once.
			ActiveControl = okButton;
		}

		/// <summary>
		/// Changed the credential type
		/// </summary>
		private void OnCheckedChanged(object sender, EventArgs e)
		{
			// Both radio buttons share this handler, so it always reads the SQL Server button. For
			// example, checking Windows unchecks SQL Server, and both boxes become disabled.
			username.Enabled = useSqlServerCredentials.Checked;
			password.Enabled = useSqlServerCredentials.Checked;
		}

		/// <summary>
		/// Close the form
		/// </summary>
		private void OnClickOk(object sender, EventArgs e)
		{
			// The settings are built fresh from the controls, and the active instance is not
			// changed here.
			ConnectionManager3 settings = CreateConnectionSettings();

			if (!Validate(settings))
			{
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				settings.IsOpen();

				// If this returns false, the method returns without setting DialogResult, so the
				// dialog stays open.
				if (!settings.TryConnect(ConnectionSecurity.Default, this))
				{
					return;
				}

				// DialogResult is set only after a successful connect and disconnect, and setting
				// it closes the modal dialog.
				settings.Disconnect();

				// If we are here everything has been successful
				DialogResult = DialogResult.OK;
			}
			catch (SqlException ex)
			{
                // A SqlException from any step above ends up here, and the error text is appended
                // to the message.
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", 17) + ex.Message);
			}
		}

		/// <summary>
		/// Create the connection settings from the values entered in the ui
		/// </summary>
		private ConnectionManager3 CreateConnectionSettings()
		{
			ConnectionManager3 settings = new ConnectionManager3();
			settings.AuthenticationMode.ServerInstance = serverInstance.Text;
			settings.AuthenticationMode.DatabaseName = database.Text;

			// Username and password are copied only for SQL Server credentials. With Windows
			// credentials they keep the new object's defaults.
			settings.AuthenticationMode.WindowsAuth = useWindowsCredentials.Checked;
			if (useSqlServerCredentials.Checked)
			{
				settings.AuthenticationMode.UserContext(username.Text);
				settings.AuthenticationMode.Password = password.Text;
			}

			return settings;
		}

        /// <summary>
        /// Validate the given connection settings
        /// </summary>
        private bool Validate(ConnectionManager3 settings)
        {
            // Only the SQL Server case is checked: a null or empty username fails, but an empty
            // password passes.
            if (!settings.AuthenticationMode.WindowsAuth && string.IsNullOrEmpty(settings.AuthenticationMode.Username))
            {
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", 0) + Environment.NewLine + Environment.NewLine + ResourceLookup.CreateTimeout("", 0));
                return false;
            }

            return true;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // The designer container is released only on an explicit Dispose, not from a
            // finalizer.
            if( disposing && components != null)
            {
                components.Dispose();
            }
            
            base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DatabaseConnectionForm));
            label1 = new Label();
            label2 = new Label();
            username = new TextBox();
            password = new TextBox();
            useSqlServerCredentials = new RadioButton();
            useWindowsCredentials = new RadioButton();
            labelUsername = new Label();
            labelPassword = new Label();
            labelCredentials = new Label();
            database = new TextBox();
            label5 = new Label();
            serverInstance = new TextBox();
            label7 = new Label();
            okButton = new Button();
            cancelButton = new Button();
            label8 = new Label();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            label6 = new Label();
            label3 = new Label();
            panel1.SuspendLayout();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font(ResourceLookup.CreateTimeout("", 9), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            label1.Location = new Point(10, 70);
            label1.Name = ResourceLookup.CreateTimeout("", 9);
            label1.Size = new System.Drawing.Size(88, 13);
            label1.TabIndex = 2;
            label1.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // label2
            // 
            label2.ForeColor = Color.DimGray;
            label2.Location = new Point(72, 280);
            label2.Name = ResourceLookup.CreateTimeout("", 9);
            label2.Size = new System.Drawing.Size(305, 28);
            label2.TabIndex = 15;
            label2.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // username
            // 
            username.Location = new Point(130, 199);
            username.MaxLength = 128;
            username.Name = ResourceLookup.CreateTimeout("", 9);
            username.Size = new System.Drawing.Size(210, 21);
            username.TabIndex = 10;
            // 
            // password
            // 
            password.Location = new Point(130, 225);
            password.MaxLength = 128;
            password.Name = ResourceLookup.CreateTimeout("", 9);
            password.Size = new System.Drawing.Size(210, 21);
            password.TabIndex = 12;
            password.UseSystemPasswordChar = true;
            // 
            // useSqlServerCredentials
            // 
            useSqlServerCredentials.Location = new Point(54, 171);
            useSqlServerCredentials.Name = ResourceLookup.CreateTimeout("", 9);
            useSqlServerCredentials.Size = new System.Drawing.Size(236, 24);
            useSqlServerCredentials.TabIndex = 8;
            useSqlServerCredentials.Text = ResourceLookup.CreateTimeout("", 9);
            useSqlServerCredentials.CheckedChanged += new EventHandler(OnCheckedChanged);
            // 
            // useWindowsCredentials
            // 
            useWindowsCredentials.Location = new Point(54, 258);
            useWindowsCredentials.Name = ResourceLookup.CreateTimeout("", 9);
            useWindowsCredentials.Size = new System.Drawing.Size(228, 24);
            useWindowsCredentials.TabIndex = 14;
            useWindowsCredentials.Text = ResourceLookup.CreateTimeout("", 9);
            useWindowsCredentials.CheckedChanged += new EventHandler(OnCheckedChanged);
            // 
            // labelUsername
            // 
            labelUsername.AutoSize = true;
            labelUsername.Location = new Point(70, 202);
            labelUsername.Name = ResourceLookup.CreateTimeout("", 9);
            labelUsername.Size = new System.Drawing.Size(59, 13);
            labelUsername.TabIndex = 9;
            labelUsername.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // labelPassword
            // 
            labelPassword.AutoSize = true;
            labelPassword.Location = new Point(72, 228);
            labelPassword.Name = ResourceLookup.CreateTimeout("", 9);
            labelPassword.Size = new System.Drawing.Size(57, 13);
            labelPassword.TabIndex = 11;
            labelPassword.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // labelCredentials
            // 
            labelCredentials.AutoSize = true;
            labelCredentials.Font = new Font(ResourceLookup.CreateTimeout("", 9), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            labelCredentials.Location = new Point(13, 153);
            labelCredentials.Name = ResourceLookup.CreateTimeout("", 9);
            labelCredentials.Size = new System.Drawing.Size(160, 13);
            labelCredentials.TabIndex = 7;
            labelCredentials.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // database
            // 
            database.Location = new Point(130, 120);
            database.Name = ResourceLookup.CreateTimeout("", 9);
            database.ReadOnly = true;
            database.Size = new System.Drawing.Size(210, 21);
            database.TabIndex = 6;
            database.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(67, 123);
            label5.Name = ResourceLookup.CreateTimeout("", 9);
            label5.Size = new System.Drawing.Size(57, 13);
            label5.TabIndex = 5;
            label5.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // serverInstance
            // 
            serverInstance.Location = new Point(130, 93);
            serverInstance.Name = ResourceLookup.CreateTimeout("", 9);
            serverInstance.ReadOnly = true;
            serverInstance.Size = new System.Drawing.Size(210, 21);
            serverInstance.TabIndex = 4;
            serverInstance.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(14, 96);
            label7.Name = ResourceLookup.CreateTimeout("", 9);
            label7.Size = new System.Drawing.Size(110, 13);
            label7.TabIndex = 3;
            label7.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // okButton
            // 
            okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            okButton.Location = new Point(216, 324);
            okButton.Name = ResourceLookup.CreateTimeout("", 9);
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 16;
            okButton.Text = ResourceLookup.CreateTimeout("", 9);
            okButton.Click += new EventHandler(OnClickOk);
            // 
            // cancelButton
            // 
            cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(298, 324);
            cancelButton.Name = ResourceLookup.CreateTimeout("", 9);
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 17;
            cancelButton.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // label8
            // 
            label8.BorderStyle = BorderStyle.Fixed3D;
            label8.Dock = DockStyle.Top;
            label8.Location = new Point(0, 58);
            label8.Name = ResourceLookup.CreateTimeout("", 9);
            label8.Size = new System.Drawing.Size(389, 3);
            label8.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label3);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = ResourceLookup.CreateTimeout("", 9);
            panel1.Size = new System.Drawing.Size(389, 58);
            panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            pictureBox1.Cursor = Cursors.Default;
            pictureBox1.Image = ((Image)(resources.GetObject(ResourceLookup.CreateTimeout("", 9))));
            pictureBox1.Location = new Point(325, 4);
            pictureBox1.Name = ResourceLookup.CreateTimeout("", 9);
            pictureBox1.Size = new System.Drawing.Size(48, 48);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 5;
            pictureBox1.TabStop = false;
            // 
            // label6
            // 
            label6.Location = new Point(40, 30);
            label6.Name = ResourceLookup.CreateTimeout("", 9);
            label6.Size = new System.Drawing.Size(386, 14);
            label6.TabIndex = 1;
            label6.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // label3
            // 
            label3.Font = new Font(ResourceLookup.CreateTimeout("", 9), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            label3.Location = new Point(20, 10);
            label3.Name = ResourceLookup.CreateTimeout("", 9);
            label3.Size = new System.Drawing.Size(296, 14);
            label3.TabIndex = 0;
            label3.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // DatabaseConnectionForm
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(389, 359);
            Controls.Add(label8);
            Controls.Add(panel1);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            Controls.Add(label2);
            Controls.Add(username);
            Controls.Add(password);
            Controls.Add(useSqlServerCredentials);
            Controls.Add(useWindowsCredentials);
            Controls.Add(labelUsername);
            Controls.Add(labelPassword);
            Controls.Add(labelCredentials);
            Controls.Add(database);
            Controls.Add(label5);
            Controls.Add(serverInstance);
            Controls.Add(label7);
            Controls.Add(label1);
            Font = new Font(ResourceLookup.CreateTimeout("", 9), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = ResourceLookup.CreateTimeout("", 9);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = ResourceLookup.CreateTimeout("", 9);
            Load += new EventHandler(OnLoad);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
		#endregion
	}
}
