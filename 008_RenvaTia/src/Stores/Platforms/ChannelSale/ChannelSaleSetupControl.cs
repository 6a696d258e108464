/*
 * Lets the user enter a username and password for a store, loading them from a
 * GenericModuleStoreEntity and writing them back before the connection is checked. OnStoreSelected
 * fills the two text boxes and decrypts the stored password, using the stored username as the
 * second argument. IsStoreAvailable does the reverse, encrypting the typed password with the typed
 * username and clearing the module URL. It then asks the store type to fetch store information,
 * but only when the username, password or URL field is flagged as changed. A GenericStoreException
 * from that fetch goes to ShowStoreError and makes the result false.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selteza.Shared.Security;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.Data.Utility;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.ChannelSale
{
	/// <summary>
	/// User interface for entering credentials needed to connect to a ChannelSale store.
	/// </summary>
	public class ChannelSaleSetupControl : StoreManagementControl
	{
		#region Class Members

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Created with the components container and given a max-length source for each text box,
		/// so it is disposed along with that container.
		/// </summary>
		private FieldLengthProvider fieldLengthProvider;
		protected System.Windows.Forms.Label descriptionLabel;
		protected System.Windows.Forms.Label usernameLabel;
		protected System.Windows.Forms.Label passwordLabel;
		protected System.Windows.Forms.TextBox usernameTextBox;
		protected System.Windows.Forms.TextBox passwordTextBox;

		#endregion
		
		#region Class Constructor

		/// <summary>
		/// Creates a new instance of the ChannelSaleSetupControl class.
		/// </summary>
		public ChannelSaleSetupControl()
		{
			// This must run before OnStoreSelected or IsStoreAvailable, since both read or write
			// the text boxes it creates.
			InitializeComponent();
		}

		#endregion

		/// <summary>
		/// Load the store data into the UI controls
		/// </summary>
		public override void OnStoreSelected(StoreEntity store)
		{
			// The "as" cast yields null for both a null store and any other entity type, so both
			// cases throw below.
			GenericModuleStoreEntity genericStore = store as GenericModuleStoreEntity;
			if (genericStore == null)
			{
				throw new ArgumentException("'store' was expected to be of type GenericStoreEntity.");
			}

			usernameTextBox.Text = genericStore.ModuleUsername;
			// This pairs with the Encrypt call in IsStoreAvailable, which passes the username as
			// the same second argument.
			passwordTextBox.Text = PasswordEncryptor.Decrypt(genericStore.ModulePassword, genericStore.ModuleUsername);
		}

		/// <summary>
		/// Save the specified UI values to the given store entity
		/// </summary>
		public override bool IsStoreAvailable(StoreEntity store)
		{
			GenericModuleStoreEntity genericStore = store as GenericModuleStoreEntity;
			if (genericStore == null)
			{
				throw new ArgumentException("'store' was expected to be of type GenericStoreEntity.");
			}

			// These fields are written before HasCredentialChanges, because that check reads the
			// change flags of exactly these three fields.
			genericStore.ModuleUsername = usernameTextBox.Text;
			genericStore.ModulePassword = PasswordEncryptor.Encrypt(passwordTextBox.Text, usernameTextBox.Text);
			genericStore.ModuleUrl = string.Empty;

			// If nothing changed, no fetch is made and the method returns true without contacting
			// the store.
			if (HasCredentialChanges(genericStore))
			{
				Cursor.Current = Cursors.WaitCursor;

				try
				{
					((GenericStoreModule) StoreShipSettingsLookup.GetStoreType(store)).GetStoreInformation();
				}
				catch (GenericStoreException ex)
				{
					// On failure, the values written above stay on the entity; only the false
					// result tells the caller to stop.
					ShowStoreError(ex);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Called when an error is enountered when validating the store connection information
		/// </summary>
		protected virtual void ShowStoreError(GenericStoreException ex)
		{
			MessageHelper.ShowError(this, ex.Message);
		}

		/// <summary>
		/// Check to see if any of the information requiring verification has changed
		/// </summary>
		protected virtual bool HasCredentialChanges(GenericModuleStoreEntity store)
		{
			// Any one of the three fields being changed is enough to return true.
			return store.Fields[(int)GenericModuleStoreFieldIndex.ModuleUsername].IsChanged ||
					store.Fields[(int)GenericModuleStoreFieldIndex.ModulePassword].IsChanged ||
					store.Fields[(int)GenericModuleStoreFieldIndex.ModuleUrl].IsChanged;
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container owns fieldLengthProvider, so disposing it releases the
			// provider too.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			int resourceKey = 14;
            this.components = new System.ComponentModel.Container();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.usernameTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(0, 0);
            this.descriptionLabel.Name = ResourceLookup.CreateTimeout("JEeykcxaw0uoFyO7zCLShA==", resourceKey);
            this.descriptionLabel.Size = new System.Drawing.Size(396, 13);
            this.descriptionLabel.TabIndex = 0;
            this.descriptionLabel.Text = ResourceLookup.CreateTimeout("He3/t8Uav/o3w3ztV/npYnWKu98mcPQ/AJnxSPdRaoTJ0PeHbMZ2r32Vy8OprSaSOWH6Bugu" +
                    "rbhnPmncEsc=", resourceKey);
            // 
            // usernameLabel
            // 
            this.usernameLabel.AutoSize = true;
            this.usernameLabel.Location = new System.Drawing.Point(30, 29);
            this.usernameLabel.Name = ResourceLookup.CreateTimeout("JEeykcxaw0uoFyOM3VL4fF8RpEZ2I90=", resourceKey);
            this.usernameLabel.Size = new System.Drawing.Size(59, 13);
            this.usernameLabel.TabIndex = 1;
            this.usernameLabel.Text = ResourceLookup.CreateTimeout("H0ePUiSfuG08lf6S1L0DLQ==", resourceKey);
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(32, 55);
            this.passwordLabel.Name = ResourceLookup.CreateTimeout("Vx8SJwtJm9TbLI1/MfnaoR==", resourceKey);
            this.passwordLabel.Size = new System.Drawing.Size(57, 13);
            this.passwordLabel.TabIndex = 2;
            this.passwordLabel.Text = ResourceLookup.CreateTimeout("H0aDVxEbfP03yq5YkzpKtF==", resourceKey);
            // 
            // usernameTextBox
            // 
            this.usernameTextBox.Location = new System.Drawing.Point(97, 26);
            this.usernameTextBox.MaxLength = 50;
            this.fieldLengthProvider.SetMaxLengthSource(this.usernameTextBox, RenvaTia.Data.Utility.EntityFieldLengthSource.GenericUsername);
            this.usernameTextBox.Name = ResourceLookup.CreateTimeout("Vx8SJwtJm9TbLI1/MfnaoR==", resourceKey);
            this.usernameTextBox.Size = new System.Drawing.Size(230, 21);
            this.usernameTextBox.TabIndex = 3;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(97, 52);
            this.passwordTextBox.MaxLength = 50;
            this.fieldLengthProvider.SetMaxLengthSource(this.passwordTextBox, RenvaTia.Data.Utility.EntityFieldLengthSource.GenericPassword);
            this.passwordTextBox.Name = ResourceLookup.CreateTimeout("d6OxXXg4lOvXIXMGfI8CGr==", resourceKey);
            this.passwordTextBox.Size = new System.Drawing.Size(230, 21);
            this.passwordTextBox.TabIndex = 4;
            this.passwordTextBox.UseSystemPasswordChar = true;
            // 
            // ChannelSaleSetupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.usernameTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.usernameLabel);
            this.Controls.Add(this.descriptionLabel);
            this.Name = ResourceLookup.CreateTimeout("JEeykcxaw0uoFyOM3VL4fF8RpEZ2I90=", resourceKey);
            this.Size = new System.Drawing.Size(406, 80);
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
