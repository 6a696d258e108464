using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Actions.Tasks;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.BigCommerce;
using RenvaTia.Stores.Platforms.BigCommerce.CoreExtensions.Actions;

namespace RenvaTia.Stores.UI.Platforms.BigCommerce.CoreExtensions.Actions
{
    /// <summary>
    /// Action Task editor for big commerce order upload status task
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class BigCommerceUpdateTaskFactory : BigCommerceUpdateTaskFactoryBase
    {
        /// <summary>
        /// Returns the editor for the task
        /// </summary>
        public TaskEditor CreateTask(BigCommerceOrderUpdateTask task) => new BigCommerceUpdateTaskControl(task);
    }

    /// <summary>
    /// User interface control for editing the BigCommerce status task
    /// </summary>
    public partial class BigCommerceUpdateTaskControl : TaskEditor
    {
        readonly BigCommerceOrderUpdateTask task;

        /// <summary>
        /// Initializes a new instance of the <see cref="BigCommerceUpdateTaskControl"/> class.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">task</exception>
        public BigCommerceUpdateTaskControl(BigCommerceOrderUpdateTask task)
        {
            InitializeComponent();

            if (task == null)
            {
                throw new ArgumentNullException(nameof(task));
            }

            this.task = task;
        }

        /// <summary>
        /// Initialize the store list.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // we must unsubscribe to prevent the index changed event from firing while we are loading and messing with selections
            storeStatusCodeComboBox.SelectedIndexChanged -= OnStoreStatusChanged;
            storeStatusCodeComboBox.DataSource = null;

            BigCommerceStoreEntity store = StoreEntityLookup.GetStore(task.StoreID) as BigCommerceStoreEntity;

            if (store != null)
            {
                using (ILifetimeScope lifetimeScope = ApplicationBootstrap.BeginLifetimeScope())
                {
                    BigCommerceOrderStatusService statusService = lifetimeScope.Resolve<BigCommerceOrderStatusService>(TypedParameter.From(store));

                    // We can use a new dataset since the combobox data doesn't change after display
                    storeStatusCodeComboBox.DisplayMember = "Key";
                    storeStatusCodeComboBox.ValueMember = "Value";

                    storeStatusCodeComboBox.DataSource = statusService.GetOrderStatuses().Select(statusId =>
                                                           new KeyValuePair<string, int>(statusService.GetOrderStatus(statusId), statusId)).ToList();
                }

                // Get the current status
                int currentStatus = task.StatusCode;

                // If we found something, then check the status code, and if its in the list, then show it.
                // otherwise the selection will be blank
                if (currentStatus >= 0)
                {
                    storeStatusCodeComboBox.SelectedValue = currentStatus;
                }

                // If we're still blank, select the first status - since its a required field
                if (storeStatusCodeComboBox.SelectedIndex < 0 && storeStatusCodeComboBox.Items.Count > 0)
                {
                    storeStatusCodeComboBox.SelectedIndex = 0;
                }
            }

            storeStatusCodeComboBox.SelectedIndexChanged += OnStoreStatusChanged;
        }

        /// <summary>
        /// A new value has been selected for the order status code
        /// </summary>
        private void OnStoreStatusChanged(object sender, EventArgs e)
        {
            if (storeStatusCodeComboBox.SelectedIndex < 0)
            {
                task.StatusCode = -1;
            }
            else
            {
                task.StatusCode = (int) storeStatusCodeComboBox.SelectedValue;
            }
        }
    }
}
