/*
 * A task editor that lets the user pick the status code an order update task will send. On Load it
 * binds the combo box to name/code pairs from SparkPayStatusSource for the task's store. It then
 * selects the task's current code, or the first entry. Only after that does it attach the change
 * handler, which writes the selected code straight back into the task.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.SparkPay;
using RenvaTia.Stores.Platforms.SparkPay.CoreExtensions.Actions;

namespace RenvaTia.Stores.UI.Platforms.SparkPay
{
    /// <summary>
    /// UI control for configuring a SparkPay online update task
    /// </summary>
    public class SparkPayOrderUpdateEditor : TaskEditor
    {
        /// <summary>
        /// The task is edited in place; every change is written to it directly.
        /// </summary>
        readonly SparkPayOrderUpdateTask editing;
        private IContainer components;
        private ComboBox statusComboBox;
        private Label labelStatus;

        /// <summary>
        /// Constructor
        /// </summary>
        public SparkPayOrderUpdateEditor(SparkPayOrderUpdateTask task)
        {
            InitializeComponent();

            // The null check runs after InitializeComponent, so a null task throws only once the
            // controls are built.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(task, "task");

            editing = task;
        }

        /// <summary>
        /// Load the updateable items
        /// </summary>
        void OnLoad(object sender, EventArgs e)
        {
            // Detached so that clearing, rebinding and the default selection below don't overwrite
            // the task's code.
            statusComboBox.SelectedIndexChanged -= OnChangeStatus;
            statusComboBox.DataSource = null;

            // `as` yields null for a missing store or another store type, which leaves the list
            // empty.
            SparkPayStoreEntity store = StoreEntityLookup.GetStore(editing.StoreID) as SparkPayStoreEntity;
            if (store != null)
            {
                // Load the available statuses
                SparkPayStatusSource statusSource = new SparkPayStatusSource(store);

                // Each pair shows its status name (Key) and carries its int code (Value).
                statusComboBox.DisplayMember = "Key";
                statusComboBox.ValueMember = "Value";
                statusComboBox.DataSource = statusSource.GetCodeValues().Select(code => new KeyValuePair<string, int>(statusSource.GetCodeName(code), code)).ToList();
                int statusId = editing.StatusCode;
                // Only non-negative codes are applied; -1 is the value stored for no selection.
                if (statusId >= 0)
                {
                    statusComboBox.SelectedValue = statusId;
                }
                // This covers a code that isn't in the list, or none. The first entry is shown but
                // not written to the task, since the handler is still detached.
                if (statusComboBox.SelectedIndex < 0 && statusComboBox.Items.Count > 0)
                {
                    statusComboBox.SelectedIndex = 0;
                }
            }

            statusComboBox.SelectedIndexChanged += OnChangeStatus;
        }

        /// <summary>
        /// Called when the selected status is changed
        /// </summary>
        void OnChangeStatus(object sender, EventArgs e)
        {
            // The cast relies on ValueMember being the int Value of the bound pairs.
            editing.StatusCode = statusComboBox.SelectedIndex < 0 ? -1 : (int) statusComboBox.SelectedValue;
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
            statusComboBox = new ComboBox();
            labelStatus = new Label();
            SuspendLayout();

            statusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            statusComboBox.FormattingEnabled = true;
            statusComboBox.Location = new System.Drawing.Point(61, 2);
            statusComboBox.Name = "statusComboBox";
            statusComboBox.Size = new System.Drawing.Size(196, 21);
            statusComboBox.TabIndex = 3;

            labelStatus.AutoSize = true;
            labelStatus.Location = new System.Drawing.Point(16, 5);
            labelStatus.Name = "labelStatus";
            labelStatus.Size = new System.Drawing.Size(42, 13);
            labelStatus.TabIndex = 2;
            labelStatus.Text = "Status:";

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(statusComboBox);
            Controls.Add(labelStatus);
            Name = "SparkPayOrderUpdateEditor";
            Size = new System.Drawing.Size(327, 26);
            Load += OnLoad;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
