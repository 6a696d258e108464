/*
 * Edits a store's name, company and postal address. LoadStore copies StoreEntity fields into the
 * controls and SaveStore copies them back. Region and country are converted between stored codes
 * and display text through GeographyLookup and CountryCatalog. Changing the country rebinds the
 * state list for the two codes handled in OnSelectedCountryChanged. It then restores any state
 * text that was already entered.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Business.Geography;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Management
{
	/// <summary>
	/// Base control for showing basic store information like name and address.
	/// </summary>
	public class StoreAddressEditor : UserControl
	{
		private IContainer components;
		private ThreeLineTextBox addressControl;
		protected Label addressHeaderLabel;
		protected ComboBox countryComboBox;
		protected Label countryLabel;
		protected TextBox postalCodeTextBox;
		protected Label postalCodeLabel;
		protected ComboBox stateComboBox;
		protected Label stateLabel;
		protected TextBox cityTextBox;
		protected Label cityLabel;
		protected Label streetLabel;
		private Label storeNameHintLabel;
		protected Label storeHeaderLabel;
		protected TextBox storeNameTextBox;
		protected Label storeNameLabel;
		protected TextBox companyTextBox;
		protected Label companyLabel;

		/// <summary>
		/// Constructor
		/// </summary>
		public StoreAddressEditor()
		{
			InitializeComponent();

			// The selection handler is attached in InitializeComponent, so binding the country
			// list here can already run OnSelectedCountryChanged before any store is loaded.
			countryComboBox.DataSource = CountryCatalog.Countries.Select(c => c.Value).ToList();
		}

		/// <summary>
		/// Load the given store.
		/// </summary>
		public void LoadStore(StoreEntity store)
		{
			storeNameTextBox.Text = store.StoreName;
			companyTextBox.Text = store.Company;

			addressControl.SetLine1(store.Street1);
			addressControl.SetLine2(store.Street2);
			addressControl.SetLine3(store.Street3);

			cityTextBox.Text = store.City;
			// The state is set before the country. The country change that follows saves and
			// restores this text, so it survives the list being rebound.
			stateComboBox.Text = GeographyLookup.FindRegionKeyWithin(store.StateProvCode, store.CountryCode);
			postalCodeTextBox.Text = store.PostalCode;
			// Assigning the name selects it in the drop-down list, which fires
			// OnSelectedCountryChanged if the selection changes.
			countryComboBox.Text = CountryCatalog.GetCountryName(store.CountryCode);
		}

		/// <summary>
		/// Save the controls information into the given store.
		/// </summary>
		public void SaveStore(StoreEntity store)
		{
			// Only the store name is trimmed; the other fields are saved as typed.
			store.StoreName = storeNameTextBox.Text.Trim();
			store.Company = companyTextBox.Text;

			store.Street1 = addressControl.GetLine1();
			store.Street2 = addressControl.GetLine2();
			store.Street3 = addressControl.GetLine3();

			store.City = cityTextBox.Text;
			// The typed or selected region text is turned back into a code for storage.
			store.StateProvCode = GeographyLookup.NormalizeRegion(stateComboBox.Text);
			store.PostalCode = postalCodeTextBox.Text;
			store.CountryCode = CountryCatalog.FindCountryCode(countryComboBox.Text);
		}

		/// <summary>
		/// Country change
		/// </summary>
		private void OnSelectedCountryChanged(object sender, EventArgs e)
		{
			// Save the state text in case its currently valid, so it can be re-set
			string state = stateComboBox.Text;

			// Update the combo list of states
			stateComboBox.DataSource = null;
			// For any country code other than the two cases, DataSource stays null, so the state
			// box takes free text.
			switch (CountryCatalog.FindCountryCode(countryComboBox.Text))
			{
				case "US":
					stateComboBox.DataSource = GeographyLookup.StateNames;
					break;
				case "CA":
					stateComboBox.DataSource = GeographyLookup.CountryNames;
					break;
			}

			// Go through and try to reset the state control to the same selection, or blank if that actually fails.
			if (string.IsNullOrEmpty(state))
			{
				// With no earlier text, the selection is cleared rather than left on the first
				// item of the new list.
				stateComboBox.SelectedIndex = -1;
			}
			else
			{
				stateComboBox.Text = state;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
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
		/// Create and lay out the controls
		/// </summary>
		private void InitializeComponent()
		{
			addressHeaderLabel = new Label();
			countryComboBox = new ComboBox();
			countryLabel = new Label();
			postalCodeTextBox = new TextBox();
			postalCodeLabel = new Label();
			stateComboBox = new ComboBox();
			stateLabel = new Label();
			cityTextBox = new TextBox();
			cityLabel = new Label();
			streetLabel = new Label();
			storeNameHintLabel = new Label();
			storeHeaderLabel = new Label();
			storeNameTextBox = new TextBox();
			storeNameLabel = new Label();
			companyTextBox = new TextBox();
			companyLabel = new Label();
			addressControl = new ThreeLineTextBox();
			SuspendLayout();

			addressHeaderLabel.AutoSize = true;
			addressHeaderLabel.Font = new Font(ResourceLookup.CreateTimeout("", 7), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			addressHeaderLabel.Location = new Point(0, 74);
			addressHeaderLabel.Name = ResourceLookup.CreateTimeout("", 7);
			addressHeaderLabel.Size = new Size(53, 13);
			addressHeaderLabel.TabIndex = 83;
			addressHeaderLabel.Text = ResourceLookup.CreateTimeout("", 7);

			countryComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			countryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			countryComboBox.FormattingEnabled = true;
			countryComboBox.Location = new Point(74, 256);
			countryComboBox.MaxDropDownItems = 20;
			countryComboBox.Name = ResourceLookup.CreateTimeout("", 7);
			countryComboBox.Size = new Size(274, 21);
			countryComboBox.TabIndex = 77;
			countryComboBox.SelectedIndexChanged += new EventHandler(OnSelectedCountryChanged);

			countryLabel.AutoSize = true;
			countryLabel.Location = new Point(18, 259);
			countryLabel.Name = ResourceLookup.CreateTimeout("", 7);
			countryLabel.Size = new Size(50, 13);
			countryLabel.TabIndex = 82;
			countryLabel.Text = ResourceLookup.CreateTimeout("", 7);

			postalCodeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			postalCodeTextBox.Location = new Point(74, 229);
			postalCodeTextBox.Name = ResourceLookup.CreateTimeout("", 7);
			postalCodeTextBox.Size = new Size(274, 21);
			postalCodeTextBox.TabIndex = 76;

			postalCodeLabel.AutoSize = true;
			postalCodeLabel.Location = new Point(0, 232);
			postalCodeLabel.Name = ResourceLookup.CreateTimeout("", 7);
			postalCodeLabel.Size = new Size(68, 13);
			postalCodeLabel.TabIndex = 81;
			postalCodeLabel.Text = ResourceLookup.CreateTimeout("", 7);

			stateComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			stateComboBox.FormattingEnabled = true;
			stateComboBox.Location = new Point(74, 202);
			stateComboBox.MaxDropDownItems = 20;
			stateComboBox.Name = ResourceLookup.CreateTimeout("", 7);
			stateComboBox.Size = new Size(274, 21);
			stateComboBox.TabIndex = 75;

			stateLabel.AutoSize = true;
			stateLabel.Location = new Point(0, 205);
			stateLabel.Name = ResourceLookup.CreateTimeout("", 7);
			stateLabel.Size = new Size(69, 13);
			stateLabel.TabIndex = 80;
			stateLabel.Text = ResourceLookup.CreateTimeout("", 7);

			cityTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cityTextBox.Location = new Point(74, 175);
			cityTextBox.Name = ResourceLookup.CreateTimeout("", 7);
			cityTextBox.Size = new Size(274, 21);
			cityTextBox.TabIndex = 74;

			cityLabel.AutoSize = true;
			cityLabel.Location = new Point(39, 178);
			cityLabel.Name = ResourceLookup.CreateTimeout("", 7);
			cityLabel.Size = new Size(30, 13);
			cityLabel.TabIndex = 79;
			cityLabel.Text = ResourceLookup.CreateTimeout("", 7);

			streetLabel.AutoSize = true;
			streetLabel.Location = new Point(27, 125);
			streetLabel.Name = ResourceLookup.CreateTimeout("", 7);
			streetLabel.Size = new Size(41, 13);
			streetLabel.TabIndex = 78;
			streetLabel.Text = ResourceLookup.CreateTimeout("", 7);

			storeNameHintLabel.AutoSize = true;
			storeNameHintLabel.ForeColor = SystemColors.GrayText;
			storeNameHintLabel.Location = new Point(71, 47);
			storeNameHintLabel.Name = ResourceLookup.CreateTimeout("", 7);
			storeNameHintLabel.Size = new Size(258, 13);
			storeNameHintLabel.TabIndex = 87;
			storeNameHintLabel.Text = ResourceLookup.CreateTimeout("", 7);

			storeHeaderLabel.AutoSize = true;
			storeHeaderLabel.Font = new Font(ResourceLookup.CreateTimeout("", 7), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			storeHeaderLabel.Location = new Point(0, 3);
			storeHeaderLabel.Name = ResourceLookup.CreateTimeout("", 7);
			storeHeaderLabel.Size = new Size(39, 13);
			storeHeaderLabel.TabIndex = 86;
			storeHeaderLabel.Text = ResourceLookup.CreateTimeout("", 7);

			storeNameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			storeNameTextBox.Location = new Point(74, 23);
			storeNameTextBox.Name = ResourceLookup.CreateTimeout("", 7);
			storeNameTextBox.Size = new Size(274, 21);
			storeNameTextBox.TabIndex = 0;

			storeNameLabel.AutoSize = true;
			storeNameLabel.Location = new Point(2, 26);
			storeNameLabel.Name = ResourceLookup.CreateTimeout("", 7);
			storeNameLabel.Size = new Size(66, 13);
			storeNameLabel.TabIndex = 85;
			storeNameLabel.Text = ResourceLookup.CreateTimeout("", 7);

			companyTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			companyTextBox.Location = new Point(74, 95);
			companyTextBox.Name = ResourceLookup.CreateTimeout("", 7);
			companyTextBox.Size = new Size(274, 21);
			companyTextBox.TabIndex = 1;

			companyLabel.AutoSize = true;
			companyLabel.Location = new Point(12, 98);
			companyLabel.Name = ResourceLookup.CreateTimeout("", 7);
			companyLabel.Size = new Size(56, 13);
			companyLabel.TabIndex = 89;
			companyLabel.Text = ResourceLookup.CreateTimeout("", 7);

			addressControl.AcceptsReturn = true;
			addressControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			addressControl.SetLine1("");
			addressControl.SetLine2("");
			addressControl.SetLine3("");
			addressControl.Location = new Point(74, 122);
			addressControl.Multiline = true;
			addressControl.Name = ResourceLookup.CreateTimeout("", 7);
			addressControl.Size = new Size(274, 47);
			addressControl.TabIndex = 2;

			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(companyTextBox);
			Controls.Add(companyLabel);
			Controls.Add(storeNameHintLabel);
			Controls.Add(storeHeaderLabel);
			Controls.Add(storeNameTextBox);
			Controls.Add(storeNameLabel);
			Controls.Add(addressControl);
			Controls.Add(addressHeaderLabel);
			Controls.Add(countryComboBox);
			Controls.Add(countryLabel);
			Controls.Add(postalCodeTextBox);
			Controls.Add(postalCodeLabel);
			Controls.Add(stateComboBox);
			Controls.Add(stateLabel);
			Controls.Add(cityTextBox);
			Controls.Add(cityLabel);
			Controls.Add(streetLabel);
			Font = new Font(ResourceLookup.CreateTimeout("", 7), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Name = ResourceLookup.CreateTimeout("", 7);
			Size = new Size(360, 300);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
