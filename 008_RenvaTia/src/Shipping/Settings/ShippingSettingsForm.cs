/*
 * Runs a settings dialog with a page list. The list has a fixed General page and Carriers page,
 * followed by one page for each shipment type selected on the General page. Every page change and
 * the close first pass checks in OnSelectingSetting or ValidateCurrentPage. SaveSettings then
 * writes availability, blank-phone, origin and cached per-type panel settings to one
 * ShippingSettingsEntity. The first visit to a configured type's page builds a panel that is
 * cached in defaultControls, so later saves still include it. Rebuilding the list, whether from
 * the availability selection, a carrier settings change or a USPS message, clears all pages after
 * the first two and adds them again from the current selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Templates.Printing;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Settings
{
	/// <summary>
	/// Dialog for changing settings related to the shipping settings.
	/// </summary>
	public class ShippingSettingsForm : Form
	{
		static readonly ILog log = LogManager.GetLogger(typeof(ShippingSettingsForm));

		// Remember the page the user was last on
		ShipmentTypeSettingsPanel.Page lastSelectedPage;
		/// <summary>
		/// Holds whether the origin settings already had warnings at the last refresh.
		/// ValidateAllControls skips its confirmation while this is true, so only warnings that
		/// appear later prompt the user.
		/// </summary>
		bool originDirty = false;
		/// <summary>
		/// Subscription to ShipmentTypeChangedMessage on the message bus. It is released in
		/// Dispose.
		/// </summary>
		readonly IDisposable subscription;

		/// <summary>
		/// Resolves the Carriers page control and LicenseService, and is passed to each
		/// ShipmentTypeSettingsPanel.
		/// </summary>
		ILifetimeScope lifetimeScope;
		System.ComponentModel.IContainer components;
		Button close;
		PageNavigator listControlView;
		PagePanel optionPageGeneral;
		Label labelAvailabilityInfo;
		ShipmentTypePanel availabilityShipmentTypeCarrierUserControl;
		Panel panelOriginSettings;
		Label labelBlankPhone;
		Label labelBlankPhoneInfo;
		RadioButton radioBlankPhoneUseDefault;
		RadioButton radioBlankPhoneUseValue;
		TextBox blankPhoneValue;
		TabControl tabControl;
		TabPage tabPageGeneral;
		TabPage tabPageAddresses;
		Label labelOriginSettings;
		Label labelAvailability;
		Label labelOriginSettingsInfo;
		OriginSettingsPanel originSettings;
		OriginAddressPanel origin;
		Label labelOrigin;
		Panel panelAvailability;
		PagePanel optionPageCarriers;
		/// <summary>
		/// Cache of settings panels for configured shipment types, one per ShipmentTypeCode. Every
		/// cached panel is saved in SaveSettings and disposed in Dispose. A USPS restriction change
		/// empties the cache.
		/// </summary>
		Dictionary<ShipmentTypeCode, ShipmentTypeSettingsPanel> defaultControls = new Dictionary<ShipmentTypeCode, ShipmentTypeSettingsPanel>();

		/// <summary>
		/// Constructor
		/// </summary>
		public ShippingSettingsForm(ILifetimeScope lifetimeScope)
		{
			// InitializeComponent wires the event handlers before lifetimeScope is assigned. Load
			// fires later, so the handlers can rely on the scope.
			InitializeComponent();
			this.lifetimeScope = lifetimeScope;

			WindowStateSaver.Manage(this);

			// OnShipmentTypeRestrictionChanged receives every message of this type but acts only
			// on USPS.
			subscription = MessageBus2.GetMessageStream().OfType<ShipmentTypeChangedMessage>()
				.Subscribe(OnShipmentTypeRestrictionChanged);
		}

		/// <summary>
		/// Form being loaded
		/// </summary>
		private void OnLoad(object sender, EventArgs e)
		{
			ShippingSettingsEntity settingsEntity = ShippingSettingsManager.Fetch();

			// Must run before originSettings.Initialize. GetShipmentTypes reads the selection held
			// by the availability control that this call fills.
			PopulateShipmentTypeList();

			originSettings.Initialize(GetShipmentTypes());

			// Blank phone
			radioBlankPhoneUseDefault.Checked = settingsEntity.BlankPhoneOption == 0;
			// BlankPhoneOption 0 selects the default radio, and any other value selects the
			// custom-value radio. SaveSettings writes back only 0 or 1.
			radioBlankPhoneUseValue.Checked = !radioBlankPhoneUseDefault.Checked;
			blankPhoneValue.Text = settingsEntity.BlankPhoneNumber;

			// load the origins tab
			origin.Refresh();

			// Records which warnings exist at load, so leaving the General page with them
			// unchanged asks nothing.
			originDirty = originSettings.HasWarnings();

			RefreshCarrierSettingsUI();
		}

		/// <summary>
		/// Load the shipment settings control into the carriers page
		/// </summary>
		private void CreateShippingSettingsControlCollection()
		{
			// A new ShipmentSettingsControl is resolved on each visit to the Carriers page,
			// replacing the previous one. SaveAllShippingSettingsControls finds it here by type.
			optionPageCarriers.Controls.Clear();
			UserControl shippingSettingsControl = lifetimeScope.Resolve<ShipmentSettingsControl>() as UserControl;
			optionPageCarriers.Controls.Add(shippingSettingsControl);
		}

		/// <summary>
		/// Configure shipment type UI.
		/// </summary>
		private void PopulateShipmentTypeList()
		{
			availabilityShipmentTypeCarrierUserControl.LoadShipmentTypes(
				ShipmentTypeManager.AllShipmentTypes.Where(x => x.ShipmentTypeCode != ShipmentTypeCode.None),
				ShipmentTypeManager2.IsEnabled);

			// Sizes the availability panel to its content plus a 2-pixel gap.
			panelAvailability.Height = availabilityShipmentTypeCarrierUserControl.Bottom + 2;
		}

		/// <summary>
		/// The origin settings panel has changed size
		/// </summary>
		private void OnOriginSettingsSizeChanged(object sender, EventArgs e)
		{
			// Keeps the availability panel stacked 2 pixels below the origin panel whenever the
			// origin panel grows or shrinks.
			panelOriginSettings.Height = originSettings.Bottom + 2;
			panelAvailability.Top = panelOriginSettings.Bottom + 2;
		}

		/// <summary>
		/// The selection of available shipment types has changed
		/// </summary>
		void OnStoreEdited(object sender, EventArgs e)
		{
			// Wired to the availability selection. The origin panel and the page list both follow
			// the newly selected types.
			originSettings.UpdateShipmentTypes(GetShipmentTypes());
			RefreshCarrierSettingsUI();
		}

		/// <summary>
		/// Rebuild the shipping type and carrier controls.
		/// </summary>
		private void RefreshCarrierSettingsUI()
		{
			// Go through and remove all the shipment types but the ones that are permanent
			while (listControlView.Pages.Count > 2)
			{
				// Index 0 is the General page and index 1 is the Carriers page, both added in
				// InitializeComponent. Everything after them is a per-type page and is rebuilt
				// here.
				listControlView.Pages.RemoveAt(2);
			}

			// now add all the shipment type pages
			IEnumerable<ShipmentType2> carrierItems = GetShipmentTypes()
				.Where(x => x.ShipmentTypeCode != ShipmentTypeCode.None);

			// Each page carries its ShipmentType2 in Tag. CurrentlyDisplayedCarrier reads it
			// there, and OnSelectingSetting uses the Tag to tell type pages from the fixed ones.
			foreach (var carrier in carrierItems)
			{
				PagePanel listControlItem = new PagePanel(carrier.ShipmentTypeName);
				listControlItem.Tag = carrier;
				listControlView.Pages.Add(listControlItem);
			}

			// remove the second page if any license is CTP
			if (lifetimeScope.Resolve<LicenseService>().GetLicenses().Any(x => x.IsCtp))
			{
				// Drops the Carriers page. With three types A, B and C, the list becomes General,
				// A, B, C. A later rebuild then removes from index 2, adds A, B and C again, and
				// removes the old A at index 1, so the result is the same.
				listControlView.Pages.RemoveAt(1);
			}
		}

		/// <summary>
		/// The blank phone option has changed
		/// </summary>
		private void OnBlankPhoneOptionChanged(object sender, EventArgs e)
		{
			blankPhoneValue.Enabled = radioBlankPhoneUseValue.Checked;
		}

		/// <summary>
		/// The settings of a carrier have changed
		/// </summary>
		private void OnCarrierSettingsChanged(object sender, EventArgs e)
		{
			// Remember the selected shipment --  changing the list will change the selection
			ShipmentTypeCode? previouslySelectedShipType = CurrentlyDisplayedCarrier(listControlView.GetSelectedPage());

			// Rebuilding the list replaces every type page, so the selection is restored
			// afterwards by matching the shipment type code.
			PopulateShipmentTypeList();
			RefreshCarrierSettingsUI();

			if (previouslySelectedShipType != null)
			{
				// The fixed pages have no ShipmentType2 Tag and give null, so they never match.
				PagePanel newSelectItem = listControlView.Pages.OfType<PagePanel>().FirstOrDefault(x => CurrentlyDisplayedCarrier(x) == previouslySelectedShipType.Value);
				if (newSelectItem != null)
				{
					listControlView.SelectPage(newSelectItem);
				}
			}
		}

		/// <summary>
		/// Gets the primary shipment type code for the selected carrier item
		/// </summary>
		private ShipmentTypeCode? CurrentlyDisplayedCarrier(PagePanel carrierItem) =>
			(carrierItem.Tag as ShipmentType2)?.ShipmentTypeCode;

		/// <summary>
		/// Get the selected shipment types along with the none type
		/// </summary>
		private List<ShipmentType2> GetShipmentTypes()
		{
			// None is appended last. The callers that build pages filter it out, while
			// originSettings receives it.
			return availabilityShipmentTypeCarrierUserControl.GetSelectedShipmentTypes()
				.Concat(new [] { ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.None) })
				.ToList();
		}

		/// <summary>
		/// A different setting page is about to be shown (fires before the change)
		/// </summary>
		private void OnSelectingSetting(object sender, TabSelectEventArgs e)
		{
			// Pages without exactly one child control are let through unchecked. This covers a
			// type page whose control has not been created yet and the Carriers page before its
			// first visit.
			if (e.Page == null || e.Page.Controls.Count != 1)
			{
				return;
			}

			// If the control is the carriers page
			if (e.Page == optionPageCarriers &&
				!SaveAllShippingSettingsControls())
			{
				e.Cancel = true;
				return;
			}

			ShipmentTypeSettingsPanel settingsControl = e.Page.Controls[0] as ShipmentTypeSettingsPanel;

			if (settingsControl != null)
			{
				// Each check returns false only when the user declines the confirmation. Any false
				// cancels the switch.
				if (!CheckAreAnyPrintRuleFiltersDisabled(settingsControl))
				{
					e.Cancel = true;
					return;
				}

				if (!CheckAreAnyShipRuleFiltersDisabled(settingsControl))
				{
					e.Cancel = true;
					return;
				}

				// Remember what page they were on
				lastSelectedPage = settingsControl.CurrentPage;
				// Leaving a panel while it shows its Printing sub-page also runs the printer
				// selection update. A false result keeps the user on the page.
				if (lastSelectedPage == ShipmentTypeSettingsPanel.Page.Printing &&
					!PrintTemplateValidator.UpdatePrinterSelections(this, new[] {settingsControl}.OfType<ITemplatePrintSelector>()))
				{
					e.Cancel = true;
					return;
				}
			}
			else if (e.Page.Tag == null && !ValidateAllControls())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// New setting page has been shown
		/// </summary>
		private void OnSelectedSetting(object sender, NavigationEventArgs e)
		{
			PagePanel page = listControlView.GetSelectedPage();

			// Settings are written on every completed page change, before the new page's panel is
			// loaded. The next panel therefore reads the values just saved.
			SaveSettings();

			// If its the carriers page
			if (page == optionPageCarriers)
			{
				CreateShippingSettingsControlCollection();
				return;
			}

			ShipmentTypeSettingsPanel selectedPage = null;

			// Find the panel associated with the new selected item
			if (page != null)
			{
				// An existing single child is reused. Otherwise the control is built now. The
				// General page's TabControl casts to null, so nothing is loaded for it.
				selectedPage = page.Controls.Count == 1 ? page.Controls[0] as ShipmentTypeSettingsPanel : AddItemControlToList(page);
			}

			// Its is one of the defaults panels, so pass our current setting to it
			if (selectedPage != null)
			{
				selectedPage.LoadSettings();

				// Tell the new panel to go to the page we left it on last time
				selectedPage.CurrentPage = lastSelectedPage;
			}

			if (page == optionPageGeneral)
			{
				// Re-reads the origin data and resets originDirty, so the warnings shown now count
				// as already known.
				origin.Refresh();
				originDirty = originSettings.HasWarnings();
			}
		}

		/// <summary>
		/// Add the control that corresponds to the selected list item
		/// </summary>
		private ShipmentTypeSettingsPanel AddItemControlToList(PagePanel itemSelected)
		{
			ShipmentType2 shipmentType = (ShipmentType2) itemSelected.Tag;
			// Configured types get the cached settings panel. Unconfigured types get a new carrier
			// setup control each time their page is first filled.
			Control selectedControl = ShipmentTypeManager2.IsConfigured(shipmentType.ShipmentTypeCode) ?
				GetOrCreateDefaultShipSettingsControl(shipmentType) :
				GetOrCreateCarrierControl(shipmentType);

			// If not using any of the "Tab" controls
			if (selectedControl.Controls.Count != 1 || !(selectedControl.Controls[0] is TabControl))
			{
				// Frames the page unless its content is exactly one TabControl.
				itemSelected.BorderStyle = BorderStyle.Fixed3D;
				itemSelected.BackColor = Color.White;
			}

			itemSelected.Controls.Add(selectedControl);

			// Gives null for controls that are not a ShipmentTypeSettingsPanel, such as the UPS
			// Panel. OnSelectedSetting then skips LoadSettings.
			return selectedControl as ShipmentTypeSettingsPanel;
		}

		/// <summary>
		/// Get a carrier settings control
		/// </summary>
		private Control GetOrCreateCarrierControl(ShipmentType2 shipmentType)
		{
			// UPS gets a composite panel. The second panel is added only when no license is CTP.
			if (shipmentType.ShipmentTypeCode == ShipmentTypeCode.UpsOnLineTools)
			{
				Panel panelUps = new Panel();
				panelUps.Dock = DockStyle.Fill;
				panelUps.BackColor = Color.Transparent;
				UpsSettingsPanel accountPanel = new UpsSettingsPanel();
				// Changes go to OnCarrierSettingsChanged, which rebuilds the list and reselects
				// this type.
				accountPanel.AddChangedHandler(OnCarrierSettingsChanged);
				accountPanel.Dock = DockStyle.Top;
				panelUps.Controls.Add(accountPanel);
				if (!lifetimeScope.Resolve<LicenseService>().GetLicenses().Any(x => x.IsCtp))
				{
					UpsNonCtpPanel accountGoalsPanel = new UpsNonCtpPanel();
					accountGoalsPanel.AddChangedHandler(OnCarrierSettingsChanged);
					accountGoalsPanel.Dock = DockStyle.Top;
					panelUps.Controls.Add(accountGoalsPanel);
				}
				return panelUps;
			}

			CarrierSettingsPanel panelPersonal = new CarrierSettingsPanel(shipmentType, OpenedFromSource.Manager);
			panelPersonal.SettingsChanged += OnCarrierSettingsChanged;
			panelPersonal.Dock = DockStyle.Fill;
			panelPersonal.BackColor = Color.Transparent;
			return panelPersonal;
		}

		/// <summary>
		/// Get a default shipment type control, either from the cache or create one
		/// </summary>
		private Control GetOrCreateDefaultShipSettingsControl(ShipmentType2 shipmentType)
		{
			const int LogCreatingDefaultTypeControl = 7;
			// A cache hit returns the same instance, so unsaved edits survive page switches until
			// SaveSettings runs.
			if (!defaultControls.TryGetValue(shipmentType.ShipmentTypeCode, out ShipmentTypeSettingsPanel carrierControl))
			{
				// Create a new control for it
				carrierControl = new ShipmentTypeSettingsPanel(shipmentType, lifetimeScope);

				// Reading Handle forces the native window handle to be created before Initialize
				// runs.
				_ = carrierControl.Handle;
				carrierControl.Initialize();
				carrierControl.BackColor = Color.Transparent;
				carrierControl.Dock = DockStyle.Fill;

				log.InfoFormat(nameof(LogCreatingDefaultTypeControl), EnumDescriptions.GetDescription(shipmentType.ShipmentTypeCode));

				defaultControls[shipmentType.ShipmentTypeCode] = carrierControl;
			}

			return carrierControl;
		}

		/// <summary>
		/// Dialog is closing
		/// </summary>
		private void OnClosing(object sender, FormClosingEventArgs e)
		{
			// Order on close: validate the current page, show errors (this never cancels), write
			// settings, then save the Carriers control. If the last step fails, the close is
			// cancelled after SaveSettings has already run.
			if (!ValidateCurrentPage())
			{
				e.Cancel = true;
				return;
			}

			ShowValidationErrors();

			SaveSettings();

			if (!SaveAllShippingSettingsControls())
			{
				e.Cancel = true;
				return;
			}

			// Broadcasts a freshly fetched entity, and clears cached rates so later rating uses
			// the new settings.
			MessageBus2.GetMessageStream().Send(new SettingsSavedMessage(this, ShippingSettingsManager.Fetch()), "");
			RatingCache.Instance.Clear();
		}

		/// <summary>
		/// Writes the settings to the database
		/// </summary>
		private void SaveSettings()
		{
			bool dirtiedOriginManagedSettings;
			ShippingSettingsEntity settings;

			using (DataConnection2 adapter = DataConnection2.Create(true))
			{
				settings = ShippingSettingsManager.Fetch();

				// Snapshots the old exclusions with ToList before ExcludedTypes is reassigned.
				List<ShipmentTypeCode> oldAvailability = settings.ExcludedTypes.ToList();
				settings.ExcludedTypes = availabilityShipmentTypeCarrierUserControl.GetUnselectedShipmentTypes().Select(x => x.ShipmentTypeCode);

				// addedTypes are types no longer excluded and removedTypes are newly excluded
				// types. For example, old {A, B} and new {B, C} give added {A} and removed {C}.
				// Nothing is sent when both are empty.
				List<ShipmentTypeCode> addedTypes = oldAvailability.Except(settings.ExcludedTypes).ToList();
				List<ShipmentTypeCode> removedTypes = settings.ExcludedTypes.Except(oldAvailability).ToList();

				if (removedTypes.Any() || addedTypes.Any())
				{
					MessageBus2.GetMessageStream().Send(new ShipmentTypesChangedMessage(this, addedTypes, removedTypes), "");
				}

				settings.BlankPhoneOption = radioBlankPhoneUseDefault.Checked ? 0 : 1;
				settings.BlankPhoneNumber = blankPhoneValue.Text;

				originSettings.Save(settings);

				foreach (ShipmentTypeSettingsPanel control in defaultControls.Values)
				{
					// Every panel cached so far is saved, including those on pages not currently
					// shown.
					control.SaveSettings(settings, new DefaultShipmentSettingsContext(), new DefaultPackagingSettingsContext());
				}

				// Captured before ShippingSettingsManager.Save. Used after the connection block to
				// decide whether to broadcast.
				dirtiedOriginManagedSettings = settings.IsDirty;

				ShippingSettingsManager.Save(settings);

				adapter.Commit();
			}

			// Only send out a message if the settings were dirty
			if (dirtiedOriginManagedSettings)
			{
				MessageBus2.GetMessageStream().Send(new SettingsSavedMessage(this, settings), "");
			}
		}

		/// <summary>
		/// A shipment type has changed
		/// </summary>
		private void OnShipmentTypeRestrictionChanged(ShipmentTypeChangedMessage e)
		{
			// Messages for any other shipment type are ignored.
			if (e.GetShipmentType != ShipmentTypeCode.Usps)
			{
				return;
			}

			// Refresh the list of shipment types
			PopulateShipmentTypeList();

			// Clear the cache for the visited shipment types
			defaultControls.Clear();

			// Refresh the carrier settings UI
			RefreshCarrierSettingsUI();

			PagePanel itemToSelect = listControlView.Pages.OfType<PagePanel>().FirstOrDefault(x => CurrentlyDisplayedCarrier(x) == ShipmentTypeCode.Usps);

			if (itemToSelect != null)
			{
				listControlView.SelectPage(itemToSelect);
			}
		}

		/// <summary>
		/// Check whether the currently selected page may be left
		/// </summary>
		private bool ValidateCurrentPage()
		{
			// The General page uses the origin check. Other pages check their
			// ShipmentTypeSettingsPanel. The Carriers page has none, and a null control passes
			// both checks.
			if (listControlView.GetSelectedPage() == optionPageGeneral)
			{
				return ValidateAllControls();
			}

			ShipmentTypeSettingsPanel settingsControl = listControlView.GetSelectedPage().Controls.OfType<ShipmentTypeSettingsPanel>().FirstOrDefault();
			return CheckAreAnyPrintRuleFiltersDisabled(settingsControl) && CheckAreAnyShipRuleFiltersDisabled(settingsControl);
		}

		/// <summary>
		/// Check if ship rule filters are disabled and changed and if the user wants to continue
		/// </summary>
		private bool CheckAreAnyShipRuleFiltersDisabled(ShipmentTypeSettingsPanel control)
		{
			// Returns true unless filters are both disabled and changed and the user answers No.
			// Disabled but unchanged filters pass without a prompt.
			return control == null ||
				!control.AreAnyShipRuleFiltersDisabled ||
				!control.AreAnyShipRuleFiltersChanged ||
				ConfirmContinue("");
		}

		/// <summary>
		/// Check if print rule filters are disabled and changed and if the user wants to continue
		/// </summary>
		private bool CheckAreAnyPrintRuleFiltersDisabled(ShipmentTypeSettingsPanel control)
		{
			return control == null ||
				!control.AreAnyPrintRuleFiltersDisabled ||
				!control.AreAnyPrintRuleFiltersChanged ||
				ConfirmContinue("");
		}

		/// <summary>
		/// Check the origin settings and if the user wants to continue
		/// </summary>
		private bool ValidateAllControls()
		{
			// Returns true when there are no warnings or they were already known. Otherwise the
			// user's answer decides.
			return !originSettings.HasWarnings() || originDirty || ConfirmContinue("");
		}

		/// <summary>
		/// Ask the user whether to continue
		/// </summary>
		private bool ConfirmContinue(string message)
		{
			// Only a Yes answer counts as continuing.
			return MessageHelper.ShowQuestion(this, MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo, "" + message + "") == DialogResult.Yes;
		}

		/// <summary>
		/// Show the validation errors of the selected page and of the origin settings
		/// </summary>
		public void ShowValidationErrors()
		{
			string message = string.Empty;

			// Each filter error is followed by two line breaks, and all of them appear in one OK
			// dialog. A second dialog covers the origin errors. Each dialog is shown only when its
			// list is not empty.
			List<string> filterErrors = listControlView.GetSelectedPage().Controls.OfType<ShipmentTypeSettingsPanel>().FirstOrDefault()?.GetFilterValidationErrors;
			filterErrors?.ForEach(x => message = message + x + Environment.NewLine + Environment.NewLine);

			if (filterErrors?.Any() == true)
			{
				MessageHelper.ShowQuestion(this, MessageBoxIcon.Exclamation, MessageBoxButtons.OK, message);
			}

			List<string> originErrors = originSettings?.GetValidationErrors();
			message = string.Empty;
			originErrors?.ForEach(x => message = message + x + Environment.NewLine + Environment.NewLine);

			if (originErrors?.Any() == true)
			{
				MessageHelper.ShowQuestion(this, MessageBoxIcon.Exclamation, MessageBoxButtons.OK, message);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Cached panels are disposed explicitly here.
			if (disposing)
			{
				components?.Dispose();
				subscription.Dispose();

				foreach (ShipmentTypeSettingsPanel control in defaultControls.Values)
				{
					control.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Saves the shipment settings control of the carriers page
		/// </summary>
		private bool SaveAllShippingSettingsControls()
		{
			// Null until the Carriers page has been visited. In that case nothing is saved and the
			// result is true.
			ShipmentSettingsControl shippingSettingsControl = optionPageCarriers.Controls.OfType<ShipmentSettingsControl>().FirstOrDefault();

			try
			{
				shippingSettingsControl?.Save();

				return true;
			}
			catch (UspsException ex)
			{
				MessageHelper.ShowError(this, "" + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Create the controls of the dialog
		/// </summary>
		private void InitializeComponent()
		{
			close = new Button();
			listControlView = new PageNavigator();
			optionPageGeneral = new PagePanel();
			tabControl = new TabControl();
			tabPageGeneral = new TabPage();
			panelAvailability = new Panel();
			labelAvailability = new Label();
			availabilityShipmentTypeCarrierUserControl = new ShipmentTypePanel();
			labelAvailabilityInfo = new Label();
			panelOriginSettings = new Panel();
			originSettings = new OriginSettingsPanel();
			labelOriginSettingsInfo = new Label();
			labelOriginSettings = new Label();
			tabPageAddresses = new TabPage();
			origin = new OriginAddressPanel();
			labelOrigin = new Label();
			blankPhoneValue = new TextBox();
			labelBlankPhone = new Label();
			radioBlankPhoneUseValue = new RadioButton();
			radioBlankPhoneUseDefault = new RadioButton();
			labelBlankPhoneInfo = new Label();
			optionPageCarriers = new PagePanel();
			listControlView.SuspendLayout();
			optionPageGeneral.SuspendLayout();
			tabControl.SuspendLayout();
			tabPageGeneral.SuspendLayout();
			panelAvailability.SuspendLayout();
			panelOriginSettings.SuspendLayout();
			tabPageAddresses.SuspendLayout();
			SuspendLayout();
			//
			// close
			//
			close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			close.DialogResult = DialogResult.Cancel;
			close.Location = new Point(656, 534);
			close.Name = "";
			close.Size = new Size(75, 23);
			close.TabIndex = 0;
			close.Text = "";
			close.UseVisualStyleBackColor = true;
			//
			// listControlView
			//
			listControlView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			listControlView.Controls.Add(optionPageGeneral);
			listControlView.Controls.Add(optionPageCarriers);
			listControlView.Location = new Point(12, 12);
			listControlView.NavigatorWidth = 150;
			listControlView.Name = "";
			listControlView.SelectedIndex = 0;
			listControlView.Size = new Size(719, 516);
			listControlView.TabIndex = 1;
			listControlView.Text = "";
			listControlView.SelectionChanging += new TabEventHandler(OnSelectingSetting);
			listControlView.SelectedPageChanged += new ValueChangedHandler(OnSelectedSetting);
			//
			// optionPageGeneral
			//
			optionPageGeneral.Controls.Add(tabControl);
			optionPageGeneral.Location = new Point(163, 0);
			optionPageGeneral.Name = "";
			optionPageGeneral.Size = new Size(556, 516);
			optionPageGeneral.TabIndex = 1;
			optionPageGeneral.Text = "";
			//
			// tabControl
			//
			tabControl.Controls.Add(tabPageGeneral);
			tabControl.Controls.Add(tabPageAddresses);
			tabControl.Dock = DockStyle.Fill;
			tabControl.Location = new Point(0, 0);
			tabControl.Name = "";
			tabControl.SelectedIndex = 0;
			tabControl.Size = new Size(556, 516);
			tabControl.TabIndex = 0;
			//
			// tabPageGeneral
			//
			tabPageGeneral.AutoScroll = true;
			tabPageGeneral.Controls.Add(panelAvailability);
			tabPageGeneral.Controls.Add(panelOriginSettings);
			tabPageGeneral.Location = new Point(4, 22);
			tabPageGeneral.Name = "";
			tabPageGeneral.Padding = new Padding(3);
			tabPageGeneral.Size = new Size(548, 490);
			tabPageGeneral.TabIndex = 0;
			tabPageGeneral.Text = "";
			tabPageGeneral.UseVisualStyleBackColor = true;
			//
			// panelAvailability
			//
			panelAvailability.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			panelAvailability.Controls.Add(labelAvailability);
			panelAvailability.Controls.Add(availabilityShipmentTypeCarrierUserControl);
			panelAvailability.Controls.Add(labelAvailabilityInfo);
			panelAvailability.Location = new Point(10, 169);
			panelAvailability.Name = "";
			panelAvailability.Size = new Size(536, 249);
			panelAvailability.TabIndex = 28;
			//
			// labelAvailability
			//
			labelAvailability.AutoSize = true;
			labelAvailability.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelAvailability.Location = new Point(0, 0);
			labelAvailability.Name = "";
			labelAvailability.Size = new Size(100, 13);
			labelAvailability.TabIndex = 27;
			labelAvailability.Text = "";
			//
			// availabilityShipmentTypeCarrierUserControl
			//
			availabilityShipmentTypeCarrierUserControl.Location = new Point(29, 34);
			availabilityShipmentTypeCarrierUserControl.Name = "";
			availabilityShipmentTypeCarrierUserControl.Size = new Size(307, 100);
			availabilityShipmentTypeCarrierUserControl.TabIndex = 1;
			availabilityShipmentTypeCarrierUserControl.AddSelectionChangedHandler(new EventHandler(OnStoreEdited));
			//
			// labelAvailabilityInfo
			//
			labelAvailabilityInfo.AutoSize = true;
			labelAvailabilityInfo.Location = new Point(26, 17);
			labelAvailabilityInfo.Name = "";
			labelAvailabilityInfo.Size = new Size(310, 13);
			labelAvailabilityInfo.TabIndex = 0;
			labelAvailabilityInfo.Text = "";
			//
			// panelOriginSettings
			//
			panelOriginSettings.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			panelOriginSettings.Controls.Add(originSettings);
			panelOriginSettings.Controls.Add(labelOriginSettingsInfo);
			panelOriginSettings.Controls.Add(labelOriginSettings);
			panelOriginSettings.Location = new Point(10, 12);
			panelOriginSettings.Name = "";
			panelOriginSettings.Size = new Size(536, 151);
			panelOriginSettings.TabIndex = 2;
			//
			// originSettings
			//
			originSettings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			originSettings.AutoScroll = true;
			originSettings.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			originSettings.Location = new Point(23, 34);
			originSettings.Name = "";
			originSettings.Size = new Size(510, 114);
			originSettings.TabIndex = 2;
			originSettings.SizeChanged += new EventHandler(OnOriginSettingsSizeChanged);
			//
			// labelOriginSettingsInfo
			//
			labelOriginSettingsInfo.AutoSize = true;
			labelOriginSettingsInfo.Location = new Point(28, 18);
			labelOriginSettingsInfo.Name = "";
			labelOriginSettingsInfo.Size = new Size(166, 13);
			labelOriginSettingsInfo.TabIndex = 1;
			labelOriginSettingsInfo.Text = "";
			//
			// labelOriginSettings
			//
			labelOriginSettings.AutoSize = true;
			labelOriginSettings.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelOriginSettings.Location = new Point(0, 0);
			labelOriginSettings.Name = "";
			labelOriginSettings.Size = new Size(99, 13);
			labelOriginSettings.TabIndex = 0;
			labelOriginSettings.Text = "";
			//
			// tabPageAddresses
			//
			tabPageAddresses.Controls.Add(origin);
			tabPageAddresses.Controls.Add(labelOrigin);
			tabPageAddresses.Controls.Add(blankPhoneValue);
			tabPageAddresses.Controls.Add(labelBlankPhone);
			tabPageAddresses.Controls.Add(radioBlankPhoneUseValue);
			tabPageAddresses.Controls.Add(radioBlankPhoneUseDefault);
			tabPageAddresses.Controls.Add(labelBlankPhoneInfo);
			tabPageAddresses.Location = new Point(4, 22);
			tabPageAddresses.Name = "";
			tabPageAddresses.Padding = new Padding(3);
			tabPageAddresses.Size = new Size(548, 490);
			tabPageAddresses.TabIndex = 1;
			tabPageAddresses.Text = "";
			tabPageAddresses.UseVisualStyleBackColor = true;
			//
			// origin
			//
			origin.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			origin.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			origin.Location = new Point(30, 160);
			origin.Name = "";
			origin.Size = new Size(451, 116);
			origin.TabIndex = 6;
			//
			// labelOrigin
			//
			labelOrigin.AutoSize = true;
			labelOrigin.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelOrigin.Location = new Point(10, 139);
			labelOrigin.Name = "";
			labelOrigin.Size = new Size(102, 13);
			labelOrigin.TabIndex = 5;
			labelOrigin.Text = "";
			//
			// blankPhoneValue
			//
			blankPhoneValue.Location = new Point(71, 108);
			blankPhoneValue.Name = "";
			blankPhoneValue.Size = new Size(131, 21);
			blankPhoneValue.TabIndex = 4;
			//
			// labelBlankPhone
			//
			labelBlankPhone.AutoSize = true;
			labelBlankPhone.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelBlankPhone.Location = new Point(10, 12);
			labelBlankPhone.Name = "";
			labelBlankPhone.Size = new Size(132, 13);
			labelBlankPhone.TabIndex = 0;
			labelBlankPhone.Text = "";
			//
			// radioBlankPhoneUseValue
			//
			radioBlankPhoneUseValue.AutoSize = true;
			radioBlankPhoneUseValue.Location = new Point(52, 86);
			radioBlankPhoneUseValue.Name = "";
			radioBlankPhoneUseValue.Size = new Size(183, 17);
			radioBlankPhoneUseValue.TabIndex = 3;
			radioBlankPhoneUseValue.TabStop = true;
			radioBlankPhoneUseValue.Text = "";
			radioBlankPhoneUseValue.UseVisualStyleBackColor = true;
			radioBlankPhoneUseValue.CheckedChanged += new EventHandler(OnBlankPhoneOptionChanged);
			//
			// radioBlankPhoneUseDefault
			//
			radioBlankPhoneUseDefault.AutoSize = true;
			radioBlankPhoneUseDefault.Location = new Point(52, 63);
			radioBlankPhoneUseDefault.Name = "";
			radioBlankPhoneUseDefault.Size = new Size(202, 17);
			radioBlankPhoneUseDefault.TabIndex = 2;
			radioBlankPhoneUseDefault.TabStop = true;
			radioBlankPhoneUseDefault.Text = "";
			radioBlankPhoneUseDefault.UseVisualStyleBackColor = true;
			radioBlankPhoneUseDefault.CheckedChanged += new EventHandler(OnBlankPhoneOptionChanged);
			//
			// labelBlankPhoneInfo
			//
			labelBlankPhoneInfo.Location = new Point(27, 31);
			labelBlankPhoneInfo.Name = "";
			labelBlankPhoneInfo.Size = new Size(369, 31);
			labelBlankPhoneInfo.TabIndex = 1;
			labelBlankPhoneInfo.Text = "";
			//
			// optionPageCarriers
			//
			optionPageCarriers.Location = new Point(153, 0);
			optionPageCarriers.Name = "";
			optionPageCarriers.Margin = new Padding(0);
			optionPageCarriers.Size = new Size(566, 516);
			optionPageCarriers.TabIndex = 3;
			optionPageCarriers.Text = "";
			optionPageCarriers.BorderStyle = BorderStyle.FixedSingle;
			//
			// ShippingSettingsForm
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = close;
			ClientSize = new Size(743, 569);
			Controls.Add(listControlView);
			Controls.Add(close);
			Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(759, 607);
			Name = "";
			ShowIcon = false;
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Show;
			StartPosition = FormStartPosition.CenterParent;
			Text = "";
			FormClosing += new FormClosingEventHandler(OnClosing);
			Load += new EventHandler(OnLoad);
			listControlView.ResumeLayout(false);
			optionPageGeneral.ResumeLayout(false);
			tabControl.ResumeLayout(false);
			tabPageGeneral.ResumeLayout(false);
			panelAvailability.ResumeLayout(false);
			panelAvailability.PerformLayout();
			panelOriginSettings.ResumeLayout(false);
			panelOriginSettings.PerformLayout();
			tabPageAddresses.ResumeLayout(false);
			tabPageAddresses.PerformLayout();
			ResumeLayout(false);
		}
	}
}
