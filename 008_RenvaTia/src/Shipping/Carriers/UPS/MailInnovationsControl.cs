using System;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Carriers.UPS.WorldShip;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.UPS
{
	/// <summary>
	/// Control for UPS Mail Innovations
	/// </summary>
	public partial class MailInnovationsControl : UserControl
	{
		/// <summary>
		/// The carrier whose settings are being edited
		/// </summary>
		private UpsCarrier carrier;

		/// <summary>
		/// Whether the account settings are available for editing
		/// </summary>
		private bool available;

		/// <summary>
		/// Whether the account settings are available for editing
		/// </summary>
		public bool GetAvailable()
		{
			return available;
		}

		/// <summary>
		/// Set whether the account settings are available for editing
		/// </summary>
		public void SetAvailable(bool value)
		{
			available = value;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public MailInnovationsControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load the carrier account settings into to control
		/// </summary>
		public void LoadSettings(UpsCarrier carrier, DalvaVelUpsSettings settings)
		{
			this.carrier = carrier;

			EnumDescriptions.BindComboBox<MailInnovationsEndorsement>(endorsement);

			enableMailInnovations.Checked = carrier.IsMailInnovationsEnabled();
			SetAvailable(settings != null);

			UpdateControlVisibility();
			LoadMailInnovationsSettings(settings);
		}

		/// <summary>
		/// Persist the control's settings
		/// </summary>
		public void SaveSettings(DalvaVelUpsSettings existingSettings)
		{
			ShippingSettingsEntity settingsEntity = ShippingSettingsManager.Fetch();
			if (settingsEntity is null)
			{
				throw new ArgumentNullException(nameof(settingsEntity));
			}

			if (carrier is WorldShipShipmentType)
			{
				settingsEntity.WorldShipMailInnovationsEnabled = enableMailInnovations.Checked;
			}
			else
			{
				settingsEntity.UpsMailInnovationsEnabled = enableMailInnovations.Checked;
			}

			ShippingSettingsManager.Save(settingsEntity);

			Persist(existingSettings);
		}

		/// <summary>
		/// Ensure required settings are valid
		/// </summary>
		public bool IsValid()
		{
			if (!enableMailInnovations.Checked)
			{
				return true;
			}

			return !string.IsNullOrWhiteSpace(subscriptionId.Text) && !string.IsNullOrWhiteSpace(customerKey.Text);
		}

		/// <summary>
		/// Enable mail innovations changed
		/// </summary>
		private void OnEnableMailInnovationsCheckedChanged(object sender, EventArgs e)
		{
			UpdateControlVisibility();
		}

		/// <summary>
		/// Update the visible state of the control
		/// </summary>
		public void UpdateControlVisibility()
		{
			costCenterLabel.Visible = enableMailInnovations.Checked && GetAvailable();
			subscriptionIdLabel.Visible = enableMailInnovations.Checked && GetAvailable();
			customerKeyLabel.Visible = enableMailInnovations.Checked && GetAvailable();
			endorsementLabel.Visible = enableMailInnovations.Checked && GetAvailable();

			endorsement.Visible = enableMailInnovations.Checked && GetAvailable();
			costCenter.Visible = enableMailInnovations.Checked && GetAvailable();
			customerKey.Visible = enableMailInnovations.Checked && GetAvailable();
			subscriptionId.Visible = enableMailInnovations.Checked && GetAvailable();
			helpLabel.Visible = enableMailInnovations.Checked && GetAvailable();
			carbonNeutral.Enabled = GetAvailable();
		}

		/// <summary>
		/// Load account settings in to the control
		/// </summary>
		private void LoadMailInnovationsSettings(DalvaVelUpsSettings settings)
		{
			if (settings == null)
			{
				return;
			}

			MailInnovationsEndorsement? endorsement;
			this.endorsement.SelectedValue = EnumDescriptions.TryGetEnumByApiValue(settings.mail_innovations_endorsement, out endorsement) ? endorsement.Value : MailInnovationsEndorsement.None;
			costCenter.Text = settings.mail_innovations_cost_center;
			customerKey.Text = settings.mail_innovations_customer_guid;
			subscriptionId.Text = settings.mail_innovations_customer_id;
			carbonNeutral.Checked = settings.use_carbon_neutral_shipping_program;
		}

		/// <summary>
		/// Write the state of the control into the given settings
		/// </summary>
		private void Persist(DalvaVelUpsSettings existingSettings)
		{
			if (existingSettings == null)
			{
				return;
			}

			existingSettings.use_carbon_neutral_shipping_program = carbonNeutral.Checked;

			if (enableMailInnovations.Checked)
			{
				existingSettings.mail_innovations_cost_center = costCenter.Text;
				existingSettings.mail_innovations_customer_guid = customerKey.Text;
				existingSettings.mail_innovations_customer_id = subscriptionId.Text;
				existingSettings.mail_innovations_endorsement = EnumDescriptions.GetApiValue((MailInnovationsEndorsement) endorsement.SelectedValue);
			}
			else
			{
				existingSettings.mail_innovations_cost_center = string.Empty;
				existingSettings.mail_innovations_customer_guid = string.Empty;
				existingSettings.mail_innovations_customer_id = string.Empty;
				existingSettings.mail_innovations_endorsement = EnumDescriptions.GetApiValue(MailInnovationsEndorsement.None);
			}
		}
	}
}
