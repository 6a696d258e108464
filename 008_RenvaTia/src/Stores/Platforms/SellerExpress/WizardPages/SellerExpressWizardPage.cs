/*
 * Presents the account control as a wizard page and checks the entered store before the wizard
 * moves past it. The constructor builds the controls, then replaces the help link's target with
 * the store type's registration link. When Next is committed, the page saves and tests the
 * credentials through the account control, then asks the store module to verify the setup. Any
 * failure shows an error and keeps the wizard on this page.
 */
using System;
using System.Windows.Forms;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;
using Selteza.Shared.UI;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using System.ComponentModel;
using RenvaTia.ApplicationCore.Interaction;
using HyperlinkLabel = RenvaTia.UI.Controls.HyperlinkLabel;

namespace RenvaTia.Stores.Platforms.SellerExpress.WizardPages
{
	/// <summary>
	/// Wizard page for setting up a store with SellerExpress
	/// </summary>
	public class SellerExpressWizardPage : StoreSetupPageBase
	{
		#region Class Members

		private System.ComponentModel.IContainer components = null;
		private SellerExpressSetupControl accountControl;
		private Label label1;
		private HyperlinkLabel webHelpLink;

		#endregion
		
		#region Class Constructor

		/// <summary>
		/// Creates a new instance of the SellerExpressWizardPage class.
		/// </summary>
		public SellerExpressWizardPage()
		{
			// The store-type link below overwrites the WebLink set inside InitializeComponent, so
			// this order must stay.
			InitializeComponent();

			SellerExpressStore storeType = (SellerExpressStore) StoreShipSettingsLookup.GetStoreType(StoreTypeCode.SellerExpress);

			webHelpLink.WebLink = storeType.RegistrationWebPageLinkName;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Custom processing for when the 'Next' button is clicked.
		/// </summary>
		private void OnStepNextNewStore(object sender, WizardMovingEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// The wizard's store entity is handed to accountControl, which writes the typed
			// credentials into it.
			GenericModuleStoreEntity store = GetStore<GenericModuleStoreEntity>();

			if (!accountControl.IsStoreAvailable(store))
			{
				// Setting the page to this one cancels the move forward.
				e.SetPage(this);
				return;
			}

			try
			{
				((GenericStoreModule) StoreShipSettingsLookup.GetStoreType(store)).VerifyStoreSetup();
			}
			catch (GenericModuleConfigurationException ex)
			{
				// This handler comes before the GenericStoreException handler; it appends a note
				// to the message that shipment updates then fall to the user.
				string message = string.Format("{0}\n\nIf you continue with this configuration, you will be responsible for uploading shipment information from RenvaTia to ToolsClub so that ToolsClub updates the related order information.", ex.Message);

				MessageHelper.ShowError(this, message);
				e.SetPage(this);
			}
			catch (GenericStoreException ex)
			{
				MessageHelper.ShowError(this, ex.Message);
				e.SetPage(this);
			}
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components field is never assigned here, so this check keeps Dispose from
			// touching a null container.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			int resourceKey = 8;
            this.accountControl = new RenvaTia.Stores.Platforms.SellerExpress.SellerExpressSetupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.webHelpLink = new HyperlinkLabel();
            this.SuspendLayout();
            // 
            // accountControl
            // 
            this.accountControl.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("Ia/xmN560ttO0Lg322zbWl", resourceKey), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountControl.Location = new System.Drawing.Point(12, 10);
            this.accountControl.Name = ResourceLookup.CreateTimeout("Ia/xmNUfD+7U6O0bdOlW3aKr9g==", resourceKey);
            this.accountControl.Size = new System.Drawing.Size(482, 188);
            this.accountControl.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 96);
            this.label1.Name = ResourceLookup.CreateTimeout("Ia/xmNUfD+7U6O0bdOlW3aKlw==", resourceKey);
            this.label1.Size = new System.Drawing.Size(205, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = ResourceLookup.CreateTimeout("He3/t8Uav/o3w3ztV/npYlNUT9e5Ub0WtwrEuATxKFM=", resourceKey);
            // 
            // webHelpLink
            // 
            this.webHelpLink.AutoSize = true;
            this.webHelpLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.webHelpLink.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("Ia/xmN560ttO0Lg322zbWl", resourceKey), 8.25F, System.Drawing.FontStyle.Underline);
            this.webHelpLink.ForeColor = System.Drawing.Color.Blue;
            this.webHelpLink.Location = new System.Drawing.Point(214, 96);
            this.webHelpLink.Name = ResourceLookup.CreateTimeout("Ia/xmNUfD+7U6O0bfO9h46pgee/jYII", resourceKey);
            this.webHelpLink.Size = new System.Drawing.Size(51, 13);
            this.webHelpLink.TabIndex = 6;
            this.webHelpLink.Text = ResourceLookup.CreateTimeout("He3/t8Uav/o3w3zOYw9k16Cu5dy8X4Hwpg==", resourceKey);
            this.webHelpLink.WebLink = ResourceLookup.CreateTimeout("JEeykcxaw0uoFyOAwJ/RqvwWZo3XLSoQHjhxt1A2Ey0SxR+6nYSKOAnFpQ==", resourceKey);
            // 
            // SellerExpressWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.webHelpLink);
            this.Controls.Add(this.accountControl);
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("Ia/xmN560ttO0Lg322zbWl", resourceKey), 8.25F);
            this.Name = ResourceLookup.CreateTimeout("Ia/xmNUfD+7U6O0bdOlW3aKr9g==", resourceKey);
            this.Size = new System.Drawing.Size(522, 206);
            this.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNextNewStore));
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
