using System;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Profiles;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.UPS
{
	/// <summary>
	/// UserControl for editing package verbal confirmation data
	/// </summary>
	public partial class UpsVerbalConfirmationControl : UserControl, IProfileEntityTracker
	{
		/// <summary>
		/// An event notifying when data has been changed in the control
		/// </summary>
		private event EventHandler ContentChanged;

		/// <summary>
		/// Flag if whether we are in the midst of loading data
		/// </summary>
		private bool isLoading;

		/// <summary>
		/// Add a handler that is notified when data has been changed in the control
		/// </summary>
		public void AddChanged(EventHandler handler)
		{
			ContentChanged += handler;
		}

		/// <summary>
		/// Remove a handler that is notified when data has been changed in the control
		/// </summary>
		public void RemoveChanged(EventHandler handler)
		{
			ContentChanged -= handler;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public UpsVerbalConfirmationControl()
		{
			InitializeComponent();
			tableLayoutPanel.Enabled = verbalConfirmationEnabled.Checked;
		}

		/// <summary>
		/// Gets the contact name.
		/// </summary>
		public string GetVerbalName()
		{
			return verbalConfirmationName.Text;
		}

		/// <summary>
		/// Sets the contact name.
		/// </summary>
		public void SetVerbalName(string value)
		{
			verbalConfirmationName.Text = value;
		}

		/// <summary>
		/// Gets the contact phone no.
		/// </summary>
		public string GetVerbalPhone()
		{
			return verbalConfirmationPhone.Text;
		}

		/// <summary>
		/// Sets the contact phone no.
		/// </summary>
		public void SetVerbalPhone(string value)
		{
			verbalConfirmationPhone.Text = value;
		}

		/// <summary>
		/// Gets the contact phone ext.
		/// </summary>
		public string GetVerbalPhoneExtension()
		{
			return verbalConfirmationPhoneExtension.Text;
		}

		/// <summary>
		/// Sets the contact phone ext.
		/// </summary>
		public void SetVerbalPhoneExtension(string value)
		{
			verbalConfirmationPhoneExtension.Text = value;
		}

		/// <summary>
		/// Copy changes made in the control into the given UpsPackage
		/// </summary>
		public void BindPackage(UpsPackageEntity package)
		{
			BindingHelper.BindChecked(verbalConfirmationEnabled, x => package.VerbalConfirmationEnabled = x);
			BindingHelper.BindText(verbalConfirmationName, x => package.VerbalConfirmationName = x);
			BindingHelper.BindText(verbalConfirmationPhone, x => package.VerbalConfirmationPhone = x);
			BindingHelper.BindText(verbalConfirmationPhoneExtension, x => package.VerbalConfirmationPhoneExtension = x);
		}

		/// <summary>
		/// Load the given UpsPackage into the control
		/// </summary>
		public void LoadPackage(UpsPackageEntity package)
		{
			isLoading = true;

			BindingHelper.SetChecked(verbalConfirmationEnabled, package.VerbalConfirmationEnabled);
			BindingHelper.SetText(verbalConfirmationName, package.VerbalConfirmationName);
			BindingHelper.SetText(verbalConfirmationPhone, package.VerbalConfirmationPhone);
			BindingHelper.SetText(verbalConfirmationPhoneExtension, package.VerbalConfirmationPhoneExtension);

			isLoading = false;
		}

		/// <summary>
		/// Is the package verbal confirmation data enabled?
		/// </summary>
		public bool IsSuspended()
		{
			return verbalConfirmationEnabled.Checked;
		}

		/// <summary>
		/// Set whether the package verbal confirmation data is enabled
		/// </summary>
		public void SetSuspended(bool value)
		{
			verbalConfirmationEnabled.Checked = value;
		}

		/// <summary>
		/// Set the data into the given profile package
		/// </summary>
		public void AddEntity(EntityBase2 entity)
		{
			UpsProfilePackageEntity package = entity as UpsProfilePackageEntity;

			if (package == null)
			{
				return;
			}

			package.VerbalConfirmationEnabled = verbalConfirmationEnabled.Checked;
			package.VerbalConfirmationName = verbalConfirmationName.Text;
			package.VerbalConfirmationPhone = verbalConfirmationPhone.Text;
			package.VerbalConfirmationPhoneExtension = verbalConfirmationPhoneExtension.Text;
		}

		/// <summary>
		/// Load data from the given profile
		/// </summary>
		public void RemoveEntity(EntityBase2 entity)
		{
			UpsProfilePackageEntity package = entity as UpsProfilePackageEntity;

			if (package == null)
			{
				return;
			}

			isLoading = true;

			verbalConfirmationEnabled.Checked = package.VerbalConfirmationEnabled.GetValueOrDefault();

			verbalConfirmationName.Text = package.VerbalConfirmationName;
			verbalConfirmationPhone.Text = package.VerbalConfirmationPhone;
			verbalConfirmationPhoneExtension.Text = package.VerbalConfirmationPhoneExtension;

			isLoading = false;
		}

		/// <summary>
		/// Verbal confirmation checkbox has been checked or unchecked
		/// </summary>
		private void OnCheckChanged(object sender, EventArgs e)
		{
			tableLayoutPanel.Enabled = verbalConfirmationEnabled.Checked;

			OnChangeSettings(this, EventArgs.Empty);
		}

		/// <summary>
		/// Notify any listeners that settings have been changed in the control
		/// </summary>
		private void OnChangeSettings(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}

			if (ContentChanged != null)
			{
				ContentChanged(this, EventArgs.Empty);
			}
		}
	}
}
