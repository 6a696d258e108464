using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Profiles;
using RenvaTia.ApplicationCore;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Control for editing UPS shipping profiles
    /// </summary>
    public partial class UpsProfileEditor : CarrierProfileBase
    {
        /// <summary>
        /// Resets the state of the profile's packages
        /// </summary>
        public override void CleanupPackages()
        {
            base.CleanupPackages();

            foreach (UpsProfilePackageEntity package in GetProfile().Packages.ToList())
            {
                if (package.IsNew)
                {
                    GetProfile().Packages.Remove(package);
                }
                else if (package.Fields.State == SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Deleted)
                {
                    package.Fields.State = SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched;
                }
            }
        }

        /// <summary>
        /// Populate the UI controls
        /// </summary>
        private void LoadAccounts()
        {
            const int pad = 17;

            accountComboBox.DisplayMember = ResourceLookup.GetString("", pad);
            accountComboBox.ValueMember = ResourceLookup.GetString("", pad);

            if (UpsAccountFilters.GetAccounts().Count > 0)
            {
                accountComboBox.DataSource = UpsAccountFilters.GetAccounts().Select(a =>
                    new KeyValuePair<string, long>(a.Description, a.UpsAccountID)).ToList();

                accountComboBox.Enabled = true;
            }
            else
            {
                // tell the user to create an account
                accountComboBox.DataSource = new List<KeyValuePair<string, long>>
                {
                    new KeyValuePair<string, long>(ResourceLookup.GetString("", pad), 0)
                };

                // disable the control until they create an account
                accountComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Populate the UI controls
        /// </summary>
        private void LoadProfileAccounts()
        {
            const int pad = 6;
            List<KeyValuePair<string, long>> serviceTypes = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.UpsOnLineTools).GetOrigins();

            profileAccountComboBox.DisplayMember = ResourceLookup.GetString("", pad);
            profileAccountComboBox.ValueMember = ResourceLookup.GetString("", pad);
            profileAccountComboBox.DataSource = serviceTypes;
        }

        /// <summary>
        /// Enable or disable the package count
        /// </summary>
        private void OnPackagesCheckedChanged(object sender, EventArgs e)
        {
            if (packagesCheckBox.Checked)
            {
                packageCountComboBox.Enabled = true;
                packageCountComboBox.SelectedIndex = 0;
            }
            else
            {
                packageCountComboBox.Enabled = false;
                packageCountComboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Change the number of packages shown
        /// </summary>
        private void OnPackageCountChanged(object sender, EventArgs e)
        {
            int newPackageIndex;

            if (packageCountComboBox.SelectedIndex == -1)
            {
                newPackageIndex = 0;
            }
            else
            {
                newPackageIndex = packageCountComboBox.SelectedIndex + 1;
            }

            foreach (PackageProfileEntity package in GetProfile().Packages)
            {
                if (newPackageIndex > 0)
                {
                    // restore packages within the new package count
                    if (package.Fields.State == SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Deleted)
                    {
                        package.Fields.State = package.IsNew ? SD.LLBLGen.Pro.ORMSupportClasses.EntityState.New : SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched;
                    }
                }
                else
                {
                    // mark the rest for deleting
                    package.Fields.State = SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Deleted;
                }

                newPackageIndex--;
            }

            // populate the remaining packages
            for (int i = 0; i < newPackageIndex; i++)
            {
                GetProfile().Packages.Add(new UpsProfilePackageEntity());
            }

            RefreshPackageControls();
        }

        /// <summary>
        /// Displays the number of packages
        /// </summary>
        private void RefreshPackageControls()
        {
            List<PackageProfileEntity> realPackages = GetProfile().Packages.Where(p => p.Fields.State != SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Deleted).ToList();

            int index = 0;

            Control lastControl = null;

            foreach (UpsProfilePackageEntity package in realPackages)
            {
                UpsPackageProfileControl packageControl;

                // reuse an existing control if there is one
                if (packagesPanel.Controls.Count > index)
                {
                    // grab the next usable control
                    packageControl = (UpsPackageProfileControl) packagesPanel.Controls[index];
                    packageControl.Visible = true;
                }
                else
                {
                    // need a new control
                    packageControl = new UpsPackageProfileControl();

                    // wake up in the right spot
                    int spotForMe = 0;
                    if (packagesPanel.Controls.Count > 0)
                    {
                        spotForMe = packagesPanel.Controls[packagesPanel.Controls.Count - 1].Bottom + 4;
                    }

                    // size and place the new control
                    packageControl.Width = packagesPanel.Width;
                    packageControl.Top = spotForMe;
                    packageControl.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

                    // add the package control
                    packagesPanel.Controls.Add(packageControl);
                    packageControl.LoadProfilePackage(package);
                }

                lastControl = packageControl;
                index++;
            }

            // hide the remaining packages
            for (int i = realPackages.Count; i < packagesPanel.Controls.Count; i++)
            {
                packagesPanel.Controls[i].Visible = false;
            }

            // adjust the panel height for the added controls
            packagesPanel.Height = lastControl == null ? 0 : lastControl.Bottom + 4;
        }

        /// <summary>
        /// Mutual exclusion between the two options
        /// </summary>
        private void OnExclusiveOptionCheckedChanged(object sender, EventArgs e)
        {
            if (exclusiveOptionCheckBox.Checked)
            {
                mutuallyExclusiveCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// The shipment type of the profile has changed
        /// </summary>
        private void OnShipmentTypeChanged(object sender, EventArgs e)
        {
            LoadProfiles(GetProfile().ShipmentType);
        }

        /// <summary>
        /// Mutual exclusion between the two options
        /// </summary>
        protected virtual void OnMutuallyExclusiveCheckedChanged(object sender, EventArgs e)
        {
            if (mutuallyExclusiveCheckBox.Checked)
            {
                exclusiveOptionCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Reload the profiles when the profile combo is in use
        /// </summary>
        protected void OnProfileComboChanged(object sender, EventArgs e)
        {
            if (profileComboBox.Enabled)
            {
                LoadProfiles(GetProfile().ShipmentType);
            }
        }

        /// <summary>
        /// Load the profiles that can be chosen for the given shipment type
        /// </summary>
        private void LoadProfiles(ShipmentTypeCode? shipmentType)
        {
            const int pad = 11;

            BindingList<KeyValuePair<long, string>> profileList = new BindingList<KeyValuePair<long, string>>();

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                profileList = new BindingList<KeyValuePair<long, string>>(scope.Resolve<ProfileManager>().GetAllProfiles().Select(p => p.ShippingProfileEntity)
                    .Where(p => p.ShippingProfileID != GetProfile().ShippingProfileID)
                    .Where(p => p.ShipmentType.HasValue)
                    .Where(p => p.ShipmentType == shipmentType)
                    .Where(p => p.ReturnShipment != 1)
                    .Select(p =>
                        new KeyValuePair<long, string>(p.ShippingProfileID, p.Name))
                    .OrderBy(kvp => kvp.Value)
                    .ToList());
            }

            profileList.Insert(0, new KeyValuePair<long, string>(-1, ResourceLookup.GetString("", pad)));

            profileChoices = profileList;
            profileBindingSource.DataSource = profileChoices;
            profileComboBox.DataSource = profileBindingSource;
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
    }
}
