/*
 * A Windows Forms panel that builds the action tasks for a SparkPay store. It always adds a
 * shipment upload task, and it adds an order update task only when the status box is checked.
 * LoadStore fills the status list from the store type's online status choices. It keeps the prior
 * pick when it can, otherwise it tries "Shipped", then "Complete", then the first entry.
 * CreateActionTasks later reads the checkbox and the chosen status name, so LoadStore should run
 * first or the list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.SparkPay;
using RenvaTia.Stores.Platforms.SparkPay.CoreExtensions.Actions;

namespace RenvaTia.Stores.UI.Platforms.SparkPay
{
    /// <summary>
    /// UI control for editing the SparkPay shipment upload action task
    /// </summary>
    public class SparkPayActionPanel : StoreActionControlBase
    {
        private System.ComponentModel.IContainer components;
        private CheckBox chkUpdateStatus;
        private ComboBox cbxStatus;

        /// <summary>
        /// Constructor
        /// </summary>
        public SparkPayActionPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the available statuses for the given store
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            // The cast throws InvalidCastException if the factory returns a store type that isn't
            // a SparkPayStoreContext.
            SparkPayStoreContext storeType = (SparkPayStoreContext) StoreTypeFactory.GetStoreType(store);

            // Saved before the list is rebuilt so a reload can restore the user's choice; `as`
            // gives null when nothing is selected.
            string selected = cbxStatus.SelectedItem as string;

            cbxStatus.Items.Clear();
            cbxStatus.Items.AddRange(storeType.GetOnlineStatusChoices().ToArray());

            if (!string.IsNullOrEmpty(selected))
            {
                cbxStatus.SelectedItem = selected;
            }

            // Reached when there was no earlier choice or the restore left nothing selected.
            if (cbxStatus.SelectedIndex < 0)
            {
                // Exact string match; "Shipped" wins over "Complete" when both exist.
                if (cbxStatus.Items.Contains("Shipped"))
                {
                    cbxStatus.SelectedItem = "Shipped";
                }
                else if (cbxStatus.Items.Contains("Complete"))
                {
                    cbxStatus.SelectedItem = "Complete";
                }
            }

            if (cbxStatus.Items.Count > 0)
            {
                if (cbxStatus.SelectedIndex < 0)
                {
                    cbxStatus.SelectedIndex = 0;
                }

                chkUpdateStatus.Enabled = true;
            }
            else
            {
                // With no choices the box is unchecked, so CreateActionTasks adds only the upload
                // task.
                chkUpdateStatus.Enabled = false;
                chkUpdateStatus.Checked = false;
            }
        }

        /// <summary>
        /// Enable the status list only when the status should be updated
        /// </summary>
        void OnUpdateStatusChanged(object sender, EventArgs e)
        {
            // The handler is attached after Checked is set to true at design time, so it is not
            // raised for that initial value. LoadStore unchecking the box does raise it and
            // disables the list.
            cbxStatus.Enabled = chkUpdateStatus.Checked;
        }

        /// <summary>
        /// Called to create and save the task to the store
        /// </summary>
        public override List<ActionTask> CreateActionTasks(ILifetimeScope scope, StoreEntity store)
        {
            List<ActionTask> tasks = new List<ActionTask>();

            SparkPayShipmentUploadTask uploadTask = (SparkPayShipmentUploadTask) new ActionTaskBuilder(typeof(SparkPayShipmentUploadTask),
                store).Create(scope);

            tasks.Add(uploadTask);

            // The checkbox alone decides whether the second task is created.
            if (chkUpdateStatus.Checked)
            {
                SparkPayOrderUpdateTask updateTask = (SparkPayOrderUpdateTask) new ActionTaskBuilder(typeof(SparkPayOrderUpdateTask),
                    store).Create(scope);

                SparkPayStatusSource statusSource = new SparkPayStatusSource((SparkPayStoreEntity) store);
                // With DropDownList style, Text is the selected status name. GetCodeValue maps
                // that name back to the code stored on the task.
                updateTask.StatusCode = statusSource.GetCodeValue(cbxStatus.Text);

                tasks.Add(updateTask);
            }

            return tasks;
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            chkUpdateStatus = new CheckBox();
            cbxStatus = new ComboBox();
            SuspendLayout();

            chkUpdateStatus.AutoSize = true;
            chkUpdateStatus.Checked = true;
            chkUpdateStatus.CheckState = CheckState.Checked;
            chkUpdateStatus.Location = new System.Drawing.Point(13, 3);
            chkUpdateStatus.Name = "chkUpdateStatus";
            chkUpdateStatus.Size = new System.Drawing.Size(170, 17);
            chkUpdateStatus.TabIndex = 0;
            chkUpdateStatus.Text = "Update the order status to";
            chkUpdateStatus.UseVisualStyleBackColor = true;
            chkUpdateStatus.CheckedChanged += OnUpdateStatusChanged;

            cbxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxStatus.FormattingEnabled = true;
            cbxStatus.Location = new System.Drawing.Point(180, 1);
            cbxStatus.Name = "cbxStatus";
            cbxStatus.Size = new System.Drawing.Size(200, 21);
            cbxStatus.TabIndex = 1;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(cbxStatus);
            Controls.Add(chkUpdateStatus);
            Name = "SparkPayActionPanel";
            Size = new System.Drawing.Size(459, 26);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
