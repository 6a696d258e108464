/*
 * Lets a user edit three actions tied to one shipment type: an email action and two set-status
 * actions. LoadSettings gets each action from ActionLookup, loads the first task of each one and
 * copies the values into the controls. SaveSettings writes the control values back into those same
 * action and task objects and saves all six on one connection before committing. The
 * CheckedChanged handlers keep the dependent controls enabled or disabled to match their
 * checkboxes.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Connection;
using RenvaTia.ApplicationCore;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Email.Accounts;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// User control for editing shipment type actions
    /// </summary>
    public partial class ShipmentSettingsControl2 : UserControl
    {
        // The actions being edited
        ActionEntity labelAction;
        ActionEntity statusAction;
        ActionEntity completedStatusAction;
        /// <summary>
        /// Each task is the first task loaded for its action; SaveSettings changes these same
        /// instances and saves each one against its owning action.
        /// </summary>
        EmailTask emailTask;
        SetOrderStatusTask statusTask;
        SetOrderStatusTask completedStatusTask;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentSettingsControl2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize for use with the given shipment type - if it has not already been initialized.
        /// </summary>
        public void LoadSettings(ILifetimeScope lifetimeScope, ShipmentTypeCode shipmentTypeCode)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Only the first call loads anything. A later call, even with a different shipment
            // type, leaves the existing actions and controls as they are.
            if (labelAction == null)
            {
                // Populate the combo's now
                templateComboBox.LoadTemplates();

                labelAction = ActionLookup.CreateTemplateLabelAction(shipmentTypeCode);
                statusAction = ActionLookup.CreateAfterLabelGeneratedAction(shipmentTypeCode);
                completedStatusAction = ActionLookup.CreateAfterVoidAction(shipmentTypeCode);

                // Enabled checkboxes
                afterDeliverySendEmailCheckBox.Checked = labelAction.Enabled;
                afterLabelGeneratedSetStatusCheckBox.Checked = statusAction.Enabled;
                afterVoidSetStatusCheckBox.Checked = completedStatusAction.Enabled;

                // Templates
                emailTask = (EmailTask) ActionManager.LoadTasks(lifetimeScope, labelAction)[0];

                // The cast above assumes the action's first task is an EmailTask; any other type
                // throws InvalidCastException.
                templateComboBox.SetSelectedTemplateId(emailTask.TemplateID);

                delayDeliveryRadio.Checked = emailTask.DelayDelivery;
                // The date part is a fixed placeholder and the seconds are set to zero. A stored
                // delay of 08:30:45 shows as 08:30 and is saved back as 08:30:00, because
                // SaveSettings reads only TimeOfDay.
                timeOfDayDateTimePicker.Value = new DateTime(2000, 1, 1, emailTask.DelayTimeOfDay.Hours, emailTask.DelayTimeOfDay.Minutes, 0);

                // Update email account controls
                UpdateEmailAccountPanels();

                // Status
                statusTask = (SetOrderStatusTask) ActionManager.LoadTasks(lifetimeScope, statusAction)[0];

                afterLabelGeneratedSetStatusText.Text = statusTask.Status;

                // Completed
                completedStatusTask = (SetOrderStatusTask) ActionManager.LoadTasks(lifetimeScope, completedStatusAction)[0];

                afterVoidSetStatusText.Text = completedStatusTask.Status;
            }
        }

        /// <summary>
        /// Update the settigs from what is configured in the form
        /// </summary>
        public void SaveSettings()
        {
            // If LoadSettings never ran, the actions and tasks are still null, so nothing is
            // saved.
            if (labelAction == null)
            {
                return;
            }

            labelAction.Enabled = afterDeliverySendEmailCheckBox.Checked;
            // When no template is selected, the template ID is stored as 0.
            emailTask.TemplateID = templateComboBox.GetSelectedTemplateId() ?? 0;
            emailTask.DelayDelivery = delayDeliveryRadio.Checked;
            emailTask.DelayTimeOfDay = timeOfDayDateTimePicker.Value.TimeOfDay;

            completedStatusAction.Enabled = afterVoidSetStatusCheckBox.Checked;
            completedStatusTask.Status = afterVoidSetStatusText.Text;

            statusAction.Enabled = afterLabelGeneratedSetStatusCheckBox.Checked;
            statusTask.Status = afterLabelGeneratedSetStatusText.Text;

            // Each action entity is saved before its task, and each task is passed its owning
            // action. Commit is reached only if all six saves succeed, since an exception from any
            // of them skips it.
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                adapter.SaveEntity(labelAction);
                adapter.SaveEntity(completedStatusAction);
                adapter.SaveEntity(statusAction);

                emailTask.Save(labelAction, adapter);
                completedStatusTask.Save(completedStatusAction, adapter);
                statusTask.Save(statusAction, adapter);

                adapter.Commit();
            }
            // This runs only after the commit has finished.
            ActionManager.CheckForChangesNeeded();
        }

        /// <summary>
        /// Toggle the state of the email account UI depending on if there are any available email accounts or not
        /// </summary>
        private void UpdateEmailAccountPanels()
        {
            // Exactly one of the two panels is visible. Both sit at almost the same position, so
            // the missing-account message and button replace the email settings when there are no
            // accounts.
            accountsExistsPanel.Visible = EmailAccountManager.EmailAccounts.Count > 0;
            noAccountsExistsPanel.Visible = EmailAccountManager.EmailAccounts.Count == 0;
        }

        /// <summary>
        /// After label was created checked changed
        /// </summary>
        private void OnAfterDeliveryCheckChanged(object sender, EventArgs e)
        {
            afterDeliveryAccountLabel.Enabled = afterDeliverySendEmailCheckBox.Checked;
            templateComboBox.Enabled = afterDeliverySendEmailCheckBox.Checked;
            delayDeliveryRadio.Enabled = afterDeliverySendEmailCheckBox.Checked;
            // The time picker is enabled only when both the email checkbox and the delay checkbox
            // are checked.
            timeOfDayDateTimePicker.Enabled = afterDeliverySendEmailCheckBox.Checked && delayDeliveryRadio.Checked;
        }

        /// <summary>
        /// Status checked changed
        /// </summary>
        private void OnAfterVoidStatusChanged(object sender, EventArgs e)
        {
            afterVoidSetStatusLabel.Enabled = afterVoidSetStatusCheckBox.Checked;
            afterVoidSetStatusText.Enabled = afterVoidSetStatusCheckBox.Checked;
        }

        /// <summary>
        /// After label was created checked changed
        /// </summary>
        private void OnAfterLabelCreatedCheckedChanged(object sender, EventArgs e)
        {
            afterLabelGeneratedDelayTimeLabel.Enabled = afterLabelGeneratedSetStatusCheckBox.Checked;
            afterLabelGeneratedSetStatusText.Enabled = afterLabelGeneratedSetStatusCheckBox.Checked;
        }

        /// <summary>
        /// Checking the delay delivery check changed
        /// </summary>
        private void OnDelayDeliveryCheckChanged(object sender, EventArgs e)
        {
            // Reuses the email handler so the time picker's state is recomputed from both
            // checkboxes.
            OnAfterDeliveryCheckChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Open the email account editor
        /// </summary>
        private void OnCreateEmailAccount(object sender, EventArgs e)
        {
            using (EmailAccountsForm dlg = new EmailAccountsForm())
            {
                dlg.ShowDialog(this);
            }

            // Checks the account count again after the dialog closes, so the panels switch if an
            // account was added.
            UpdateEmailAccountPanels();
        }
    }
}
