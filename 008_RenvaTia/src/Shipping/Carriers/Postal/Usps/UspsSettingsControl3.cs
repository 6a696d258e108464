/*
 * Edits the USPS-specific settings of one or more loaded shipments: account, rate shopping,
 * address validation, hidden postage, no postage and three memo fields. LoadShipments pushes each
 * shipment's values into the controls through BindingHelper, and SaveToShipments writes the
 * controls back into every loaded shipment. The account list comes from LoadAccounts, whose entry
 * with id 0 stands for Best Rate or None Available, and the rate-shop checkbox reloads it. A
 * message-stream subscription reacts to rate results by showing a zone and resizing the recipient
 * section, and it is released in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using RenvaTia.Core.Messaging;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.UI.Controls.Design;
using RenvaTia.Users;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Users.Security;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
	/// <summary>
	/// Control for custom USPS settings
	/// </summary>
	public class UspsSettingsControl3 : PostalShipmentControlBase
	{
		/// <summary>
		/// Created in both constructors and disposed in Dispose, so rate updates stop reaching this
		/// control once it is torn down.
		/// </summary>
		private readonly IDisposable subscription;

		/// <summary>
		/// Needed for designer
		/// </summary>
		protected UspsSettingsControl3()
			: base(ShipmentTypeCode.Usps, null)
		{
			// This parameterless constructor passes a null rate grid and throws unless there is no
			// runtime context, so only the designer can use it.
			if (!DesignTimeCheck.HasNoRuntimeContext())
			{
				throw new InvalidOperationException("Only use for designer support.");
			}

			InitializeComponent();
			subscription = MessageBus2.GetMessageStream().OfType<RatesUpdatedMessage>()
				.Subscribe(OnRatesUpdated);
		}

		/// <summary>
		/// Construction
		/// </summary>
		public UspsSettingsControl3(ShipmentTypeCode shipmentTypeCode, RateGrid rateGrid)
			: base(shipmentTypeCode, rateGrid)
		{
			InitializeComponent();
			subscription = MessageBus2.GetMessageStream().OfType<RatesUpdatedMessage>()
				.Subscribe(OnRatesUpdated);
		}

		/// <summary>
		/// Rates have been retrieved, and zone may be needed to be shown
		/// </summary>
		private void OnRatesUpdated(RatesUpdatedMessage message)
		{
			// The zone is shown only when retry is allowed and some rate has a nonzero zone, and
			// the first such rate supplies it; for example, zones 0, 5, 7 display 5. Otherwise the
			// zone is reset to 0 and hidden.
			if (message.GetAllowRetry() && message.GetRatingResults().Rates.Any(x => x.UspsZone != 0))
			{
				recipientControl.SetUspsZone(message.GetRatingResults().Rates.First(x => x.UspsZone != 0).UspsZone);
				recipientControl.SetShowUspsZone(true);
			}
			else
			{
				recipientControl.SetUspsZone(0);
				recipientControl.SetShowUspsZone(false);
			}

			recipientControl.UpdateZoneDisplay();

			// If the zone display pushed the recipient control past the validation label, the
			// label and its checkbox are restacked 6 pixels apart below it.
			if (recipientControl.Bottom > addressValidationLabel.Top)
			{
				addressValidationLabel.Top = recipientControl.Bottom + 6;
				requireFullAddressValidation.Top = addressValidationLabel.Bottom + 6;
			}

			// The list is a snapshot, and the height below uses only visible controls.
			IEnumerable<Control> controls = sectionRecipient.ContentPanel.Controls.Cast<Control>().ToList();

			if (controls.Any(x => !x.Visible))
			{
				controls = controls.Where(x => x.Visible).ToList();
			}

			// The new height is the lowest visible bottom plus 8 of padding plus the section's
			// chrome (outer minus content height); for example, bottom 400, outer 459 and content
			// 435 give 400 + 8 + 24 = 432.
			sectionRecipient.Height = controls.Max(x => x.Bottom) + 8 + (sectionRecipient.Height - sectionRecipient.ContentPanel.Height);
		}

		/// <summary>
		/// Load the settings for the control
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();

			originControl.LoadOriginOptions(ShipmentTypeCode.Usps);
			// The manage-accounts link is shown only to users with the shipment-settings
			// permission.
			manageAccounts.Visible = UserSession2.Security.HasPermission(PermissionType.ShipmentsManageSettings);

			LoadAccounts();
		}

		/// <summary>
		/// The rate shop option has changed, so the accounts available have to be reloaded
		/// </summary>
		private void OnRateShopChanged(object sender, EventArgs e)
		{
			// Detached so that rebinding the combo does not fire summary and rate-criteria updates
			// repeatedly; it is reattached below, and both updates then run once explicitly.
			accountCombo.SelectedValueChanged -= this.UpdateExtraSummary;

			// Saving first writes the new rate-shop state into the shipments, which
			// LoadUspsAccount then reads to choose between Best Rate and the stored account.
			SaveToShipments();
			LoadAccounts();

			using (ControlUpdateScope scope = new ControlUpdateScope())
			{
				foreach (ShipmentEntity shipment in LoadedShipments)
				{
					LoadUspsAccount(scope, shipment);
				}
			}

			accountCombo.SelectedValueChanged += this.UpdateExtraSummary;
			// In WinForms, Checked is true for both Checked and Indeterminate, so the combo is
			// enabled only when the rate-shop box is Unchecked.
			accountCombo.Enabled = !rateShopAccountCheckBox.Checked && !(rateShopAccountCheckBox.CheckState == CheckState.Checked);

			UpdateOriginSummary();
			RaiseRateCriteriaChanged();
		}

		/// <summary>
		/// Loads the list of users available to choose
		/// </summary>
		public override void LoadAccounts()
		{
			accountCombo.DisplayMember = "Description";
			accountCombo.ValueMember = "UspsAccountID";

			// Only accounts with reseller type None are listed.
			List<UspsAccountEntity> accessableAccounts = UspsAccountRepository.GetAccountsByReseller(UspsResellerType.None);

			if (accessableAccounts.Count > 0)
			{
				List<KeyValuePair<string, long>> accounts = accessableAccounts.Select(x => new KeyValuePair<string, long>(x.Description, x.UspsAccountID)).ToList();
				// Best Rate (id 0) is put first when shipments disagree on rate shopping, or when
				// it is checked and more than one account exists; checked with a single account
				// lists only that account.
				if (rateShopAccountCheckBox.CheckState == CheckState.Indeterminate ||
					(rateShopAccountCheckBox.CheckState == CheckState.Checked && accessableAccounts.Count > 1))
				{
					accounts.Insert(0, new KeyValuePair<string, long>("Best Rate", 0));
				}

				accountCombo.DataSource = accounts;
				accountCombo.Enabled = true;
			}
			else
			{
				// With no accounts, a placeholder valued 0 is bound and the combo is disabled.
				accountCombo.DataSource = new List<KeyValuePair<string, long>> { new KeyValuePair<string, long>("None Available", 0) };
				accountCombo.Enabled = false;

			}
		}

		/// <summary>
		/// Load the selected settings for the given shipments
		/// </summary>
		public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing, bool displayingProfiledShipment)
		{
			if (shipments == null)
			{
				throw new ArgumentNullException("shipments");
			}

			// Events are suspended while values are bound so loading does not count as a rate or
			// ShipSense change; they are resumed at the end.
			SuspendRateCriteriaChangeEvent();
			SuspendShipSenseFieldChangeEvent();

			// Handlers are detached during the base load. EntryChanged is reattached before
			// SetShipments, so entry changes raised there reach OnLoadCore, and the account
			// handler returns only after all shipments are bound.
			accountCombo.SelectedIndexChanged -= this.OnChangeUspsAccount;
			originControl.EntryChanged -= OnLoadCore;

			base.LoadShipments(shipments, enableEditing, displayingProfiledShipment);
			originControl.EntryChanged += OnLoadCore;
			originControl.SetShipments(shipments);

			// The values of every loaded shipment are applied in turn inside one scope.
			using (ControlUpdateScope scope = new ControlUpdateScope())
			{
				foreach (ShipmentEntity shipment in LoadedShipments)
				{
					BindingHelper.ApplyChecked(rateShopAccountCheckBox, shipment.Postal.Usps.RateShop);
					BindingHelper.ApplyChecked(requireFullAddressValidation, shipment.Postal.Usps.RequireFullAddressValidation);
					BindingHelper.ApplyChecked(hidePostage, shipment.Postal.Usps.HidePostage);
					BindingHelper.ApplyTokenText(uspsMemo1, shipment.Postal.Memo1);
					BindingHelper.ApplyTokenText(uspsMemo2, shipment.Postal.Memo2);
					BindingHelper.ApplyTokenText(uspsMemo3, shipment.Postal.Memo3);
					BindingHelper.ApplyChecked(noPostage, shipment.Postal.NoPostage);

					LoadUspsAccount(scope, shipment);
				}
			}

			accountCombo.SelectedIndexChanged += OnChangeUspsAccount;

			ResumeRateCriteriaChangeEvent();
			ResumeShipSenseFieldChangeEvent();
		}

		/// <summary>
		/// Load the account for an individual shipment
		/// </summary>
		private void LoadUspsAccount(ControlUpdateScope scope, IShipmentEntity shipment)
		{
			// A scope is required; a null one throws.
			if (scope == null)
			{
				throw new InvalidOperationException("Valid user independent control required.");
			}

			// Unprocessed rate-shop shipments show Best Rate (0), while processed ones show the
			// account actually stored.
			if (!shipment.Processed && shipment.Postal.Usps.RateShop)
			{
				BindingHelper.ApplyValueObject(accountCombo, 0); // best rate
				return;
			}

			BindingHelper.ApplyValueObject(accountCombo, shipment.Postal.Usps.UspsAccountID);
		}

		/// <summary>
		/// Unload the data into the shipment entities
		/// </summary>
		public override void SaveToShipments()
		{
			// Suspended so writing the values does not raise change events.
			SuspendRateCriteriaChangeEvent();
			SuspendShipSenseFieldChangeEvent();

			base.SaveToShipments();

			originControl.ApplyOriginChanges();

			foreach (ShipmentEntity shipment in LoadedShipments)
			{
				// Checkboxes are written only when not indeterminate, so mixed values keep each
				// shipment's own setting. On the next line a Best Rate selection (0) keeps the
				// stored account: stored 12 with selection 0 stays 12, and selection 7 becomes 7.
				BindingHelper.WhenNotIndeterminate(rateShopAccountCheckBox, value => shipment.Postal.Usps.RateShop = value);
				// rate shop best rate is 0
				BindingHelper.WhenSelectedValue(accountCombo, value => shipment.Postal.Usps.UspsAccountID = (long) value == 0 ? shipment.Postal.Usps.UspsAccountID : (long) value);
				BindingHelper.WhenNotIndeterminate(requireFullAddressValidation, value => shipment.Postal.Usps.RequireFullAddressValidation = value);
				BindingHelper.WhenNotIndeterminate(hidePostage, value => shipment.Postal.Usps.HidePostage = value);
				BindingHelper.WhenSingleTokenText(uspsMemo1, value => shipment.Postal.Memo1 = value);
				BindingHelper.WhenSingleTokenText(uspsMemo2, value => shipment.Postal.Memo2 = value);
				BindingHelper.WhenSingleTokenText(uspsMemo3, value => shipment.Postal.Memo3 = value);
				BindingHelper.WhenNotIndeterminate(noPostage, value => shipment.Postal.NoPostage = value);
			}

			ResumeRateCriteriaChangeEvent();
			ResumeShipSenseFieldChangeEvent();
		}

		/// <summary>
		/// Update the contents of the extra fields based on the current options selected
		/// </summary>
		private void UpdateExtraSummary(object sender, EventArgs e)
		{
			UpdateOriginSummary();
			RaiseRateCriteriaChanged();
		}

		/// <summary>
		/// Update origin controll summary
		/// </summary>
		private void UpdateOriginSummary()
		{
			// The summary reads "multiple accounts." when shipments differ, otherwise the account
			// description, "best rate." or "no accounts.".
			string extraText = "While shipping on your account using ";

			if (accountCombo.MultiValued)
			{
				extraText += "multiple accounts.";
			}
			else
			{
				// With no selection there is no account to look up.
				UspsAccountEntity account = accountCombo.SelectedIndex >= 0 ? UspsAccountRepository.GetAccountById((long) accountCombo.SelectedValue) : null;

				// The description is used when the combo is enabled, or when the first shipment is
				// processed even though the combo is disabled.
				if (account != null && (accountCombo.Enabled || LoadedShipments.First().Processed))
				{
					extraText += account.Description;
				}
				// Best rate
				else if (rateShopAccountCheckBox.Checked && !accountCombo.Enabled)
				{
					extraText += "best rate.";
				}
				else
				{
					extraText += "no accounts.";
				}
			}
			// The extra text has two lines: the account phrase, then the origin description.
			sectionFrom.ExtraText = $"{extraText}\r\n{originControl.SelectedDescription}";
		}

		/// <summary>
		/// Click event for opening the USPS account management dialog
		/// </summary>
		private void OnClickManageAccounts(object sender, EventArgs e)
		{
			// Accounts are reloaded after this modal dialog closes so that changes made in it
			// appear.
			using (UspsResellerDialog dlg = new UspsResellerDialog(UspsResellerType.None))
			{
				dlg.ShowDialog(this);
			}

			bool multiValue = accountCombo.MultiValued;
			// The current selection is remembered before reloading, with -1 marking the
			// multi-valued state.
			long origSelected = multiValue ? -1 : (long) accountCombo.SelectedValue;

			accountCombo.SelectedValueChanged -= this.UpdateExtraSummary;
			LoadAccounts();

			if (multiValue)
			{
				accountCombo.MultiValued = true;
			}
			else
			{
				// The previous id is restored if the reload changed the selection. If that account
				// is gone, SelectedValue stays null and the first entry is chosen.
				if (accountCombo.SelectedValue == null || origSelected != (long) accountCombo.SelectedValue)
				{
					accountCombo.SelectedValue = origSelected;
				}

				if (accountCombo.SelectedValue == null)
				{
					accountCombo.SelectedIndex = 0;
				}
			}

			accountCombo.SelectedValueChanged += this.UpdateExtraSummary;
			// Run explicitly because the handler was detached during the reload.
			UpdateExtraSummary(null, EventArgs.Empty);
		}

		/// <summary>
		/// Packaging type has changed so our settings may have to change as well
		/// </summary>
		protected override void OnPackagingTypeChanged(PostalPackagingType? postalPackagingType)
		{
			base.OnPackagingTypeChanged(postalPackagingType);
			// Hide postage is disabled only for envelope packaging; a null packaging type leaves
			// it enabled.
			hidePostage.Enabled = postalPackagingType != PostalPackagingType.Envelope;
		}

		/// <summary>
		/// The no postage option affects the rates
		/// </summary>
		private void OnSetNoPostage(object sender, EventArgs e)
		{
			RaiseRateCriteriaChanged();
		}

		/// <summary>
		/// Updates the USPS account to be the one selected in the combo box.
		/// </summary>
		private void OnChangeUspsAccount(object sender, EventArgs e)
		{
			// A null selection is ignored. Otherwise every loaded shipment receives the id, Best
			// Rate's 0 included, and the origin selection is reapplied for the new account.
			if (accountCombo.SelectedValue != null)
			{
				long selectedUspsAccountId = (long) accountCombo.SelectedValue;

				foreach (ShipmentEntity shipment in LoadedShipments)
				{
					shipment.Postal.Usps.UspsAccountID = selectedUspsAccountId;
				}

				originControl.ReapplyOriginSelection();
			}
		}

		/// <summary>
		/// Dispose of any unmanaged objects
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only when disposing, while the subscription is released in
			// either case.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			subscription?.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.sectionFrom = new CollapsiblePanel();
			this.originControl = new OriginAddressControl();
			this.accountPanel = new Panel();
			this.rateShopAccountCheckBox = new CheckBox();
			this.manageAccounts = new HyperlinkLabel();
			this.accountLabel = new Label();
			this.accountHeaderLabel = new Label();
			this.accountCombo = new ShipmentTypeComboBox();
			this.labelHidePostage = new Label();
			this.hidePostage = new CheckBox();
			this.addressValidationLabel = new Label();
			this.requireFullAddressValidation = new CheckBox();
			this.uspsMemo1 = new TokenTextBox();
			this.labelMemo1 = new Label();
			this.uspsMemo3 = new TokenTextBox();
			this.labelMemo3 = new Label();
			this.uspsMemo2 = new TokenTextBox();
			this.labelMemo2 = new Label();
			this.warningIcon = new PictureBox();
			this.warningLabel = new Label();
			this.noPostage = new CheckBox();
			this.labelNoPostage = new Label();
			((ISupportInitialize) (this.sectionReturns)).BeginInit();
			((ISupportInitialize) (this.sectionReturns.ContentPanel)).BeginInit();
			((ISupportInitialize) (this.sectionRecipient)).BeginInit();
			((ISupportInitialize) (this.sectionRecipient.ContentPanel)).BeginInit();
			this.sectionRecipient.ContentPanel.SuspendLayout();
			((ISupportInitialize) (this.sectionOptions)).BeginInit();
			((ISupportInitialize) (this.sectionOptions.ContentPanel)).BeginInit();
			((ISupportInitialize) (this.sectionShipment)).BeginInit();
			((ISupportInitialize) (this.sectionShipment.ContentPanel)).BeginInit();
			this.sectionShipment.ContentPanel.SuspendLayout();
			((ISupportInitialize) (this.sectionLabelOptions)).BeginInit();
			((ISupportInitialize) (this.sectionLabelOptions.ContentPanel)).BeginInit();
			this.sectionLabelOptions.ContentPanel.SuspendLayout();
			((ISupportInitialize) (this.sectionFrom)).BeginInit();
			((ISupportInitialize) (this.sectionFrom.ContentPanel)).BeginInit();
			this.sectionFrom.ContentPanel.SuspendLayout();
			this.accountPanel.SuspendLayout();
			((ISupportInitialize) (this.warningIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// insuranceControl
			// 
			this.insuranceControl.Location = new Point(21, 445);
			this.insuranceControl.Size = new Size(499, 50);
			this.insuranceControl.TabIndex = 60;
			// 
			// sectionReturns
			// 
			this.sectionReturns.Location = new Point(3, 596);
			this.sectionReturns.Size = new Size(501, 24);
			this.sectionReturns.TabIndex = 3;
			// 
			// labelNonMachinable
			// 
			this.labelNonMachinable.Location = new Point(20, 389);
			// 
			// nonMachinable
			// 
			this.nonMachinable.Location = new Point(90, 389);
			// 
			// sectionRecipient
			// 
			this.sectionRecipient.ContentPanel.Controls.Add(this.residentialDeterminationComboBox);
			this.sectionRecipient.ContentPanel.Controls.Add(this.recipientResidentialLabel);
			this.sectionRecipient.ContentPanel.Controls.Add(this.recipientInfoControl);
			this.sectionRecipient.ContentPanel.Controls.Add(this.recipientControl);
			this.sectionRecipient.ContentPanel.Controls.Add(this.addressValidationLabel);
			this.sectionRecipient.ContentPanel.Controls.Add(this.requireFullAddressValidation);
			this.sectionRecipient.ExpandedHeight = 459;
			this.sectionRecipient.Location = new Point(3, 34);
			this.sectionRecipient.Size = new Size(501, 24);
			this.sectionRecipient.TabIndex = 1;
			// 
			// recipientControl
			// 
			this.recipientControl.Size = new Size(494, 330);
			// 
			// recipientInfoControl
			// 
			this.recipientInfoControl.Location = new Point(10, 380);
			// 
			// recipientResidentialLabel
			// 
			this.recipientResidentialLabel.Location = new Point(23, 403);
			// 
			// residentialDeterminationComboBox
			// 
			this.residentialDeterminationComboBox.Location = new Point(79, 400);
			// 
			// sectionOptions
			// 
			this.sectionOptions.Location = new Point(3, 625);
			this.sectionOptions.Size = new Size(501, 24);
			this.sectionOptions.TabIndex = 4;
			// 
			// sectionShipment
			// 
			this.sectionShipment.BackColor = Color.White;
			this.sectionShipment.ContentPanel.Controls.Add(this.labelNonMachinable);
			this.sectionShipment.ContentPanel.Controls.Add(this.nonMachinable);
			this.sectionShipment.ContentPanel.Controls.Add(this.insuranceControl);
			this.sectionShipment.ContentPanel.Controls.Add(this.noPostage);
			this.sectionShipment.ContentPanel.Controls.Add(this.labelNoPostage);
			this.sectionShipment.ContentPanel.Controls.Add(this.uspsMemo2);
			this.sectionShipment.ContentPanel.Controls.Add(this.labelMemo2);
			this.sectionShipment.ContentPanel.Controls.Add(this.uspsMemo3);
			this.sectionShipment.ContentPanel.Controls.Add(this.labelMemo3);
			this.sectionShipment.ContentPanel.Controls.Add(this.labelHidePostage);
			this.sectionShipment.ContentPanel.Controls.Add(this.hidePostage);
			this.sectionShipment.ContentPanel.Controls.Add(this.uspsMemo1);
			this.sectionShipment.ContentPanel.Controls.Add(this.labelMemo1);
			this.sectionShipment.ContentPanel.Controls.Add(this.warningLabel);
			this.sectionShipment.ContentPanel.Controls.Add(this.warningIcon);
			this.sectionShipment.Location = new Point(3, 63);
			this.sectionShipment.Size = new Size(501, 528);
			this.sectionShipment.TabIndex = 2;
			// 
			// sectionLabelOptions
			// 
			this.sectionLabelOptions.ContentPanel.Controls.Add(this.labelOptionsControl);
			this.sectionLabelOptions.Location = new Point(3, 654);
			this.sectionLabelOptions.Size = new Size(501, 24);
			this.sectionLabelOptions.TabIndex = 5;
			// 
			// sectionFrom
			// 
			this.sectionFrom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.sectionFrom.Collapsed = true;
			this.sectionFrom.ContentPanel.Controls.Add(this.originControl);
			this.sectionFrom.ContentPanel.Controls.Add(this.accountPanel);
			this.sectionFrom.ExpandedHeight = 541;
			this.sectionFrom.ExtraText = "";
			this.sectionFrom.Location = new Point(3, 5);
			this.sectionFrom.Name = "";
			this.sectionFrom.SectionName = "";
			this.sectionFrom.SettingsKey = "";
			this.sectionFrom.Size = new Size(501, 24);
			this.sectionFrom.TabIndex = 0;
			// 
			// originControl
			// 
			this.originControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.originControl.BackColor = Color.Transparent;
			this.originControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			this.originControl.Location = new Point(0, 74);
			this.originControl.Margin = new Padding(3, 5, 3, 3);
			this.originControl.Name = "";
			this.originControl.Size = new Size(494, 488);
			this.originControl.TabIndex = 5;
			this.originControl.SettingsChanged += this.UpdateExtraSummary;
			// 
			// accountPanel
			// 
			this.accountPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.accountPanel.BackColor = Color.Transparent;
			this.accountPanel.Controls.Add(this.rateShopAccountCheckBox);
			this.accountPanel.Controls.Add(this.manageAccounts);
			this.accountPanel.Controls.Add(this.accountLabel);
			this.accountPanel.Controls.Add(this.accountHeaderLabel);
			this.accountPanel.Controls.Add(this.accountCombo);
			this.accountPanel.Location = new Point(0, 0);
			this.accountPanel.Name = "";
			this.accountPanel.Size = new Size(494, 73);
			this.accountPanel.TabIndex = 3;
			// 
			// rateShopAccountCheckBox
			// 
			this.rateShopAccountCheckBox.AutoSize = true;
			this.rateShopAccountCheckBox.BackColor = Color.Transparent;
			this.rateShopAccountCheckBox.Location = new Point(79, 29);
			this.rateShopAccountCheckBox.Name = "";
			this.rateShopAccountCheckBox.Size = new Size(341, 17);
			this.rateShopAccountCheckBox.TabIndex = 0;
			this.rateShopAccountCheckBox.Text = "";
			this.rateShopAccountCheckBox.UseVisualStyleBackColor = false;
			this.rateShopAccountCheckBox.CheckedChanged += new EventHandler(this.OnRateShopChanged);
			// 
			// manageAccounts
			// 
			this.manageAccounts.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.manageAccounts.AutoSize = true;
			this.manageAccounts.Cursor = Cursors.Hand;
			this.manageAccounts.Font = new Font("", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
			this.manageAccounts.ForeColor = Color.Blue;
			this.manageAccounts.Location = new Point(423, 51);
			this.manageAccounts.Name = "";
			this.manageAccounts.Size = new Size(57, 13);
			this.manageAccounts.TabIndex = 2;
			this.manageAccounts.Text = "";
			this.manageAccounts.Click += new EventHandler(this.OnClickManageAccounts);
			// 
			// accountLabel
			// 
			this.accountLabel.AutoSize = true;
			this.accountLabel.Location = new Point(24, 29);
			this.accountLabel.Name = "";
			this.accountLabel.Size = new Size(50, 13);
			this.accountLabel.TabIndex = 4;
			this.accountLabel.Text = "";
			// 
			// accountHeaderLabel
			// 
			this.accountHeaderLabel.AutoSize = true;
			this.accountHeaderLabel.BackColor = Color.Transparent;
			this.accountHeaderLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.accountHeaderLabel.Location = new Point(3, 7);
			this.accountHeaderLabel.Name = "";
			this.accountHeaderLabel.Size = new Size(36, 13);
			this.accountHeaderLabel.TabIndex = 2;
			this.accountHeaderLabel.Text = "";
			// 
			// accountCombo
			// 
			this.accountCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.accountCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.accountCombo.FormattingEnabled = true;
			this.accountCombo.Location = new Point(79, 48);
			this.accountCombo.Name = "";
			this.accountCombo.SetPromptText("");
			this.accountCombo.Size = new Size(338, 21);
			this.accountCombo.TabIndex = 1;
			this.accountCombo.SelectedValueChanged += new EventHandler(this.UpdateExtraSummary);
			// 
			// labelHidePostage
			// 
			this.labelHidePostage.AutoSize = true;
			this.labelHidePostage.BackColor = Color.Transparent;
			this.labelHidePostage.Location = new Point(39, 409);
			this.labelHidePostage.Name = "";
			this.labelHidePostage.Size = new Size(45, 13);
			this.labelHidePostage.TabIndex = 19;
			this.labelHidePostage.Text = "";
			// 
			// hidePostage
			// 
			this.hidePostage.AutoSize = true;
			this.hidePostage.BackColor = Color.Transparent;
			this.hidePostage.Location = new Point(90, 408);
			this.hidePostage.Name = "";
			this.hidePostage.Size = new Size(89, 17);
			this.hidePostage.TabIndex = 20;
			this.hidePostage.Text = "";
			this.hidePostage.UseVisualStyleBackColor = false;
			// 
			// addressValidationLabel
			// 
			this.addressValidationLabel.AutoSize = true;
			this.addressValidationLabel.BackColor = Color.Transparent;
			this.addressValidationLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.addressValidationLabel.Location = new Point(7, 336);
			this.addressValidationLabel.Name = "";
			this.addressValidationLabel.Size = new Size(95, 13);
			this.addressValidationLabel.TabIndex = 72;
			this.addressValidationLabel.Text = "";
			// 
			// requireFullAddressValidation
			// 
			this.requireFullAddressValidation.AutoSize = true;
			this.requireFullAddressValidation.BackColor = Color.Transparent;
			this.requireFullAddressValidation.Location = new Point(79, 355);
			this.requireFullAddressValidation.Name = "";
			this.requireFullAddressValidation.Size = new Size(170, 17);
			this.requireFullAddressValidation.TabIndex = 73;
			this.requireFullAddressValidation.Text = "";
			this.requireFullAddressValidation.UseVisualStyleBackColor = false;
			// 
			// uspsMemo1
			// 
			this.uspsMemo1.Location = new Point(90, 284);
			this.uspsMemo1.MaxLength = 32767;
			this.uspsMemo1.Name = "";
			this.uspsMemo1.Size = new Size(210, 21);
			this.uspsMemo1.TabIndex = 14;
			// 
			// labelMemo1
			// 
			this.labelMemo1.BackColor = Color.Transparent;
			this.labelMemo1.Location = new Point(30, 284);
			this.labelMemo1.Name = "";
			this.labelMemo1.Size = new Size(54, 21);
			this.labelMemo1.TabIndex = 13;
			this.labelMemo1.Text = "";
			this.labelMemo1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// uspsMemo3
			// 
			this.uspsMemo3.Location = new Point(90, 338);
			this.uspsMemo3.MaxLength = 32767;
			this.uspsMemo3.Name = "";
			this.uspsMemo3.Size = new Size(210, 21);
			this.uspsMemo3.TabIndex = 18;
			// 
			// labelMemo3
			// 
			this.labelMemo3.BackColor = Color.Transparent;
			this.labelMemo3.Location = new Point(31, 338);
			this.labelMemo3.Name = "";
			this.labelMemo3.Size = new Size(53, 21);
			this.labelMemo3.TabIndex = 17;
			this.labelMemo3.Text = "";
			this.labelMemo3.TextAlign = ContentAlignment.MiddleRight;
			// 
			// uspsMemo2
			// 
			this.uspsMemo2.Location = new Point(90, 311);
			this.uspsMemo2.MaxLength = 32767;
			this.uspsMemo2.Name = "";
			this.uspsMemo2.Size = new Size(210, 21);
			this.uspsMemo2.TabIndex = 16;
			// 
			// labelMemo2
			// 
			this.labelMemo2.BackColor = Color.Transparent;
			this.labelMemo2.Location = new Point(35, 311);
			this.labelMemo2.Name = "";
			this.labelMemo2.Size = new Size(49, 21);
			this.labelMemo2.TabIndex = 15;
			this.labelMemo2.Text = "";
			this.labelMemo2.TextAlign = ContentAlignment.MiddleRight;
			// 
			// warningIcon
			// 
			this.warningIcon.Image = RenvaTia.Properties.Resources.exclamation16;
			this.warningIcon.Location = new Point(40, 362);
			this.warningIcon.Name = "";
			this.warningIcon.Size = new Size(16, 16);
			this.warningIcon.SizeMode = PictureBoxSizeMode.AutoSize;
			this.warningIcon.TabIndex = 6;
			this.warningIcon.TabStop = false;
			// 
			// warningLabel
			// 
			this.warningLabel.AutoSize = true;
			this.warningLabel.ForeColor = Color.DimGray;
			this.warningLabel.Location = new Point(56, 364);
			this.warningLabel.Name = "";
			this.warningLabel.Size = new Size(315, 13);
			this.warningLabel.TabIndex = 7;
			this.warningLabel.Text = "";
			// 
			// noPostage
			// 
			this.noPostage.AutoSize = true;
			this.noPostage.BackColor = Color.White;
			this.noPostage.Location = new Point(90, 427);
			this.noPostage.Name = "";
			this.noPostage.Size = new Size(214, 17);
			this.noPostage.TabIndex = 50;
			this.noPostage.Text = "";
			this.noPostage.UseVisualStyleBackColor = false;
			this.noPostage.CheckedChanged += new EventHandler(this.OnSetNoPostage);
			// 
			// labelNoPostage
			// 
			this.labelNoPostage.AutoSize = true;
			this.labelNoPostage.BackColor = Color.White;
			this.labelNoPostage.Location = new Point(17, 428);
			this.labelNoPostage.Name = "";
			this.labelNoPostage.Size = new Size(66, 13);
			this.labelNoPostage.TabIndex = 59;
			this.labelNoPostage.Text = "";
			// 
			// UspsSettingsControl3
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.sectionFrom);
			this.Name = "";
			this.Size = new Size(507, 783);
			this.Controls.SetChildIndex(this.sectionLabelOptions, 0);
			this.Controls.SetChildIndex(this.sectionOptions, 0);
			this.Controls.SetChildIndex(this.sectionReturns, 0);
			this.Controls.SetChildIndex(this.sectionShipment, 0);
			this.Controls.SetChildIndex(this.sectionRecipient, 0);
			this.Controls.SetChildIndex(this.sectionFrom, 0);
			((ISupportInitialize) (this.sectionReturns.ContentPanel)).EndInit();
			((ISupportInitialize) (this.sectionReturns)).EndInit();
			((ISupportInitialize) (this.sectionRecipient.ContentPanel)).EndInit();
			this.sectionRecipient.ContentPanel.ResumeLayout(false);
			this.sectionRecipient.ContentPanel.PerformLayout();
			((ISupportInitialize) (this.sectionRecipient)).EndInit();
			((ISupportInitialize) (this.sectionOptions.ContentPanel)).EndInit();
			((ISupportInitialize) (this.sectionOptions)).EndInit();
			((ISupportInitialize) (this.sectionShipment.ContentPanel)).EndInit();
			this.sectionShipment.ContentPanel.ResumeLayout(false);
			this.sectionShipment.ContentPanel.PerformLayout();
			((ISupportInitialize) (this.sectionShipment)).EndInit();
			((ISupportInitialize) (this.sectionLabelOptions.ContentPanel)).EndInit();
			this.sectionLabelOptions.ContentPanel.ResumeLayout(false);
			this.sectionLabelOptions.ContentPanel.PerformLayout();
			((ISupportInitialize) (this.sectionLabelOptions)).EndInit();
			((ISupportInitialize) (this.sectionFrom.ContentPanel)).EndInit();
			this.sectionFrom.ContentPanel.ResumeLayout(false);
			((ISupportInitialize) (this.sectionFrom)).EndInit();
			this.accountPanel.ResumeLayout(false);
			this.accountPanel.PerformLayout();
			((ISupportInitialize) (this.warningIcon)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Disposed in Dispose when it is non-null.
		/// </summary>
		private IContainer components;
		private CollapsiblePanel sectionFrom;
		private OriginAddressControl originControl;
		/// <summary>
		/// Bound to description/id pairs, where id 0 means Best Rate or None Available.
		/// </summary>
		private ShipmentTypeComboBox accountCombo;
		private Label accountHeaderLabel;
		private Panel accountPanel;
		private Label accountLabel;
		private HyperlinkLabel manageAccounts;
		/// <summary>
		/// Moved down by OnRatesUpdated when the zone display makes the recipient control taller.
		/// </summary>
		private Label addressValidationLabel;
		private CheckBox requireFullAddressValidation;
		private TokenTextBox uspsMemo1;
		private Label labelMemo1;
		/// <summary>
		/// Disabled for envelope packaging by OnPackagingTypeChanged.
		/// </summary>
		private CheckBox hidePostage;
		private Label labelHidePostage;
		/// <summary>
		/// Its Indeterminate state adds Best Rate in LoadAccounts and leaves RateShop unwritten in
		/// SaveToShipments.
		/// </summary>
		private CheckBox rateShopAccountCheckBox;
		private TokenTextBox uspsMemo2;
		private Label labelMemo2;
		private TokenTextBox uspsMemo3;
		private Label labelMemo3;
		private PictureBox warningIcon;
		private Label warningLabel;
		/// <summary>
		/// Toggling it raises a rate-criteria change through OnSetNoPostage.
		/// </summary>
		private CheckBox noPostage;
		private Label labelNoPostage;
	}
}
