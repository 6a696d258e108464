using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Stores.Management;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Stores.Platforms.AmeriCommerce.CoreExtensions.Actions;
using Autofac;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages
{
    /// <summary>
    /// User control for setting up actions for AmeriCommerce
    /// </summary>
    public partial class SetupTask : StorePageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetupTask"/> class.
        /// </summary>
        public SetupTask()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the selected store into the UI.
        /// </summary>
        public override void LoadStatusOptions(StoreEntity store)
        {
            AmeriCommerceStoreType storeType = (AmeriCommerceStoreType) StoreShipSettingsLookup.GetStoreType(store);

            string selectedValue = updateStatusCodeList.SelectedItem as string;

            updateStatusCodeList.Items.Clear();
            updateStatusCodeList.Items.AddRange(storeType.GetRequiredFields().ToArray());

            if (!string.IsNullOrEmpty(selectedValue))
            {
                updateStatusCodeList.SelectedItem = selectedValue;
            }

            // If there is no selected index, we will attempt to select some default
            if (updateStatusCodeList.SelectedIndex < 0)
            {
                if (updateStatusCodeList.Items.Contains("Approved"))
                {
                    updateStatusCodeList.SelectedItem = "Approved";
                }
                else if (updateStatusCodeList.Items.Contains("Paid"))
                {
                    updateStatusCodeList.SelectedItem = "Paid";
                }
            }

            // If there is still no selected index, just grab the first one.
            if (updateStatusCodeList.Items.Count > 0)
            {
                if (updateStatusCodeList.SelectedIndex < 0)
                {
                    updateStatusCodeList.SelectedIndex = 0;
                }

                updateStatusCheckbox.Enabled = true;
            }
            else
            {
                updateStatusCheckbox.Enabled = false;
                updateStatusCheckbox.Checked = false;
            }
        }

        /// <summary>
        /// Handles Checkbox.CheckChanged
        /// </summary>
        private void OnUpdateStatusChanged(object sender, System.EventArgs e)
        {
            updateStatusCodeList.Enabled = updateStatusCheckbox.Checked;
        }

        /// <summary>
        /// Creates the action tasks chosen in the UI
        /// </summary>
        public override List<RenvaTia.Actions.Tasks.ActionTask> CreateActionTasks(ILifetimeScope lifetimeScope, StoreEntity store)
        {
            List<RenvaTia.Actions.Tasks.ActionTask> actions = new List<RenvaTia.Actions.Tasks.ActionTask>();

            if (updateStatusCheckbox.Checked)
            {
                AmeriCommerceOrderUpdateTask task = (AmeriCommerceOrderUpdateTask) new RenvaTia.Actions.Tasks.ActionTaskCreator(typeof(AmeriCommerceOrderUpdateTask), store).CreateActionTask(lifetimeScope);
                RequiredFieldsResolver wrapper = new RequiredFieldsResolver((AmeriCommerceStoreEntity) store);
                
                task.StatusCode = wrapper.GetStatusCode(updateStatusCodeList.Text);

                actions.Add(task);
            }

            // shipment task must be run after status update task, so add later
            if (uploadInfoCheckbox.Checked)
            {
                AmeriCommerceShipmentUploadTask task = (AmeriCommerceShipmentUploadTask) new RenvaTia.Actions.Tasks.ActionTaskCreator(typeof(AmeriCommerceShipmentUploadTask), store).CreateActionTask(lifetimeScope);
                actions.Add(task);
            }

            return actions;
        }
    }
}
