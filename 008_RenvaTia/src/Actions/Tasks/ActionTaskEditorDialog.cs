using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Form for configuring the flow control of a task
    /// </summary>
    public class ActionTaskEditorDialog : Form
    {
        private static object sameAsSuccess = new object();
        private ActionTask actionTask;
        private RenvaTia.Actions.Triggers.ActionTrigger trigger;
        private IEnumerable<ActionTaskControl> taskControls;
        private IContainer components;
        private RenvaTia.Filters.Controls.FilterDropDown filterCombo;
        private Label labelFilter;
        private CheckBox filterCondition;
        private Label labelSkipped;
        private ComboBox flowError;
        private Label labelFlow;
        private ComboBox flowSuccess;
        private Label labelSuccess;
        private ComboBox flowSkipped;
        private Label labelError;
        private Button ok;
        private Button cancel;

        public ActionTaskEditorDialog(ActionTask actionTask, RenvaTia.Actions.Triggers.ActionTrigger trigger, IEnumerable<ActionTaskControl> tasks)
        {
            this.InitializeComponent();
            this.actionTask = actionTask;
            this.trigger = trigger;
            taskControls = tasks;
        }

        /// <summary>
        /// Loading the form
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            this.ConfigureFilter();
            this.LoadFlowCombo(this.flowSuccess, actionTask.Entity.FlowSuccess, (object)actionTask.Entity.FlowSuccessBubble);
            this.LoadFlowCombo(this.flowSkipped, actionTask.Entity.FlowSkipped, (object)actionTask.Entity.FlowSkippedBubble);
            this.LoadFlowCombo(this.flowError, actionTask.Entity.FlowError, (object)actionTask.Entity.FlowErrorBubble);
        }

        /// <summary>
        /// Configure a combo-box
        /// </summary>
        private void LoadFlowCombo(ComboBox combo, long flowValue, object bubble)
        {
            var options = new[] {
                new KeyValuePair<string, object>(EnumDescriptions.GetDescription(ActionTaskFlowOption.NextStep), ActionTaskFlowOption.NextStep),
                new KeyValuePair<string, object>(EnumDescriptions.GetDescription(ActionTaskFlowOption.Quit), ActionTaskFlowOption.Quit)
            };
            List<KeyValuePair<string, object>> items = new List<KeyValuePair<string, object>>();
            if (combo != flowSuccess)
            {
                items.Add(new KeyValuePair<string, object>("", sameAsSuccess));
            }
            items.AddRange(options);
            if (combo == flowError)
            {
                items.Add(new KeyValuePair<string, object>(EnumDescriptions.GetDescription(ActionTaskFlowOption.Suspend), ActionTaskFlowOption.Suspend));
            }
            items.AddRange(from v in taskControls.Select((task, index) => new KeyValuePair<string, object>(string.Format("{0}. {1}", index + 1, ActionTaskRegistry.GetCreator(task.ActionTask).FullName), task))
                         where v.Value != taskControls.SingleOrDefault(control => control.ActionTask == actionTask)
                         select v);
            combo.DisplayMember = "Key";
            combo.ValueMember = "Value";
            combo.DataSource = items;
            if (combo != flowSuccess && flowValue == actionTask.Entity.FlowSuccess)
            {
                combo.SelectedValue = sameAsSuccess;
            }
            else if (Enum.IsDefined(typeof(ActionTaskFlowOption), (int)flowValue))
            {
                combo.SelectedValue = (ActionTaskFlowOption)flowValue;
            }
            else if (taskControls.Any(v => v == (object)bubble))
            {
                combo.SelectedValue = bubble;
            }
            else
            {
                combo.SelectedValue = ActionTaskFlowOption.NextStep;
            }
        }

        /// <summary>
        /// Save the selection of the combo-box and get the task it points to
        /// </summary>
        private ActionTaskControl SaveFlowCombo(ComboBox combo, SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 field)
        {
            if (combo.SelectedValue is ActionTaskFlowOption)
            {
                actionTask.Entity.SetNewFieldValue(field.FieldIndex, (int)(ActionTaskFlowOption)combo.SelectedValue);
            }
            else if (combo.SelectedValue == sameAsSuccess)
            {
                return SaveFlowCombo(flowSuccess, field);
            }
            else
            {
                var selected = (ActionTaskControl)combo.SelectedValue;
                actionTask.Entity.SetNewFieldValue(field.FieldIndex, -(taskControls.ToList().IndexOf(selected) + 1));
                return selected;
            }
            
            return null;
        }

        /// <summary>
        /// Configure the filter
        /// </summary>
        private void ConfigureFilter()
        {
            if (trigger.TriggeringEntityType != null)
            {
                filterCombo.SetFilterTargets(new[] { GetFilterTarget(trigger.TriggeringEntityType.Value) });
                filterCombo.SelectedFilterNodeId = actionTask.Entity.FilterConditionNodeID;
                if (filterCombo.SelectedFilterNode == null)
                {
                    filterCombo.RefreshTree();
                }
                filterCondition.Text = string.Format("Only execute this task if the {0} meets these criteria:", GetEntityTypeName(trigger.TriggeringEntityType));
                filterCombo.Left = filterCondition.Right;
                filterCondition.Checked = actionTask.Entity.FilterCondition;
            }
            else
            {
                filterCondition.Enabled = false;
            }
        }

        /// <summary>
        /// Handle the checked state changing
        /// </summary>
        private void OnFilterConditionChanged(object sender, EventArgs e)
        {
            filterCombo.Enabled = filterCondition.Checked;
        }

        /// <summary>
        /// Get the filter target type for the entity type
        /// </summary>
        private Filters.FilterTarget GetFilterTarget(Data.Model.EntityType entityType)
        {
            switch (entityType)
            {
                case Data.Model.EntityType.OrderEntity:
                    return Filters.FilterTarget.Orders;

                case Data.Model.EntityType.CustomerEntity:
                    return Filters.FilterTarget.Customers;

                case Data.Model.EntityType.ShipmentEntity:
                    return Filters.FilterTarget.Shipments;

                case Data.Model.EntityType.OrderItemEntity:
                    return Filters.FilterTarget.Items;

                default:
                    throw new ArgumentException("Invalid target type", nameof(entityType));
            }
        }

        /// <summary>
        /// Pretty-print an entity type
        /// </summary>
        public static string GetEntityTypeName(Data.Model.EntityType? entityType)
        {
            if (entityType == null)
            {
                return null;
            }

            switch (entityType.Value)
            {
                case Data.Model.EntityType.OrderEntity:
                    return "order";

                case Data.Model.EntityType.CustomerEntity:
                    return "customer";

                case Data.Model.EntityType.ShipmentEntity:
                    return "shipment";

                case Data.Model.EntityType.OrderItemEntity:
                    return "item";

                default:
                    throw new InvalidOperationException(string.Format("Invalid EntityType for task: {0}", entityType));
            }
        }

        /// <summary>
        /// Save the dialog
        /// </summary>
        private void OnSave(object sender, EventArgs e)
        {
            var task = actionTask.Entity;
            if (filterCondition.Checked && task.FilterConditionNodeID != filterCombo.SelectedFilterNodeId && filterCombo.SelectedFilterNode != null && filterCombo.SelectedFilterNode.Filter.State != (int) Filters.FilterState.Enabled)
            {
                if (MessageHelper.ShowQuestion(this, MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo, "You have unsaved changes to this filter.\n\nDo you want to save them?") == DialogResult.No)
                {
                    return;
                }
            }

            task.FilterCondition = filterCondition.Checked;
            task.FilterConditionNodeID = filterCombo.SelectedFilterNodeId;
            task.FlowSuccessBubble = SaveFlowCombo(flowSuccess, Data.Model.HelperClasses.ActionTaskFields.FlowSuccess);
            task.FlowSkippedBubble = SaveFlowCombo(flowSkipped, Data.Model.HelperClasses.ActionTaskFields.FlowSkipped);
            task.FlowErrorBubble = SaveFlowCombo(flowError, Data.Model.HelperClasses.ActionTaskFields.FlowError);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Dispose of the dialog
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
        /// Initialize the dialog
        /// </summary>
        private void InitializeComponent()
        {
            labelFilter = new System.Windows.Forms.Label();
            filterCondition = new System.Windows.Forms.CheckBox();
            labelSkipped = new System.Windows.Forms.Label();
            this.flowError = new System.Windows.Forms.ComboBox();
            this.labelFlow = new System.Windows.Forms.Label();
            this.flowSuccess = new System.Windows.Forms.ComboBox();
            this.labelSuccess = new System.Windows.Forms.Label();
            this.flowSkipped = new System.Windows.Forms.ComboBox();
            this.labelError = new System.Windows.Forms.Label();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            filterCombo = new RenvaTia.Filters.Controls.FilterDropDown();
            SuspendLayout();
            // 
            // UZ
            // 
            labelFilter.AutoSize = true;
            labelFilter.BackColor = System.Drawing.Color.Transparent;
            labelFilter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelFilter.Location = new System.Drawing.Point(8, 11);
            labelFilter.Name = "UZ";
            labelFilter.Size = new System.Drawing.Size(60, 13);
            labelFilter.TabIndex = 0;
            labelFilter.Text = "Use Filter:";
            // 
            // ZZ
            // 
            filterCondition.AutoSize = true;
            filterCondition.BackColor = System.Drawing.Color.Transparent;
            filterCondition.Location = new System.Drawing.Point(26, 32);
            filterCondition.Name = "ZZ";
            filterCondition.Size = new System.Drawing.Size(145, 17);
            filterCondition.TabIndex = 1;
            filterCondition.Text = "Only execute this task if the {0} meets this criteria:";
            filterCondition.UseVisualStyleBackColor = false;
            filterCondition.CheckedChanged += OnFilterConditionChanged;
            // 
            // UZ
            // 
            labelSkipped.AutoSize = true;
            labelSkipped.Location = new System.Drawing.Point(24, 143);
            labelSkipped.Name = "UZ";
            labelSkipped.Size = new System.Drawing.Size(158, 13);
            labelSkipped.TabIndex = 8;
            labelSkipped.Text = "Add this task to the failure bubble:";
            // 
            // Vm
            // 
            this.flowError.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flowError.FormattingEnabled = true;
            this.flowError.Location = new System.Drawing.Point(185, 113);
            this.flowError.Name = "Vm";
            this.flowError.Size = new System.Drawing.Size(274, 21);
            this.flowError.TabIndex = 7;
            // 
            // UZ
            // 
            this.labelFlow.AutoSize = true;
            this.labelFlow.BackColor = System.Drawing.Color.Transparent;
            this.labelFlow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelFlow.Location = new System.Drawing.Point(8, 67);
            this.labelFlow.Name = "UZ";
            this.labelFlow.Size = new System.Drawing.Size(62, 13);
            this.labelFlow.TabIndex = 3;
            this.labelFlow.Text = "Flow control";
            // 
            // Um
            // 
            this.flowSuccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flowSuccess.FormattingEnabled = true;
            this.flowSuccess.Location = new System.Drawing.Point(185, 86);
            this.flowSuccess.Name = "Um";
            this.flowSuccess.Size = new System.Drawing.Size(274, 21);
            this.flowSuccess.TabIndex = 5;
            // 
            // Om
            // 
            this.labelSuccess.AutoSize = true;
            this.labelSuccess.Location = new System.Drawing.Point(36, 89);
            this.labelSuccess.Name = "Om";
            this.labelSuccess.Size = new System.Drawing.Size(146, 13);
            this.labelSuccess.TabIndex = 4;
            this.labelSuccess.Text = "Add this task to the bubble:";
            // 
            // Wm
            // 
            this.flowSkipped.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flowSkipped.FormattingEnabled = true;
            this.flowSkipped.Location = new System.Drawing.Point(185, 140);
            this.flowSkipped.Name = "Wm";
            this.flowSkipped.Size = new System.Drawing.Size(274, 21);
            this.flowSkipped.TabIndex = 9;
            // 
            // Pm
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(67, 116);
            this.labelError.Name = "Pm";
            this.labelError.Size = new System.Drawing.Size(115, 13);
            this.labelError.TabIndex = 6;
            this.labelError.Text = "Add this task to the ";
            // 
            // XW
            // 
            this.ok.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.ok.Location = new System.Drawing.Point(303, 185);
            this.ok.Name = "XW";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 10;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += OnSave;
            // 
            // YW
            // 
            this.cancel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(384, 185);
            this.cancel.Name = "YW";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 11;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // jr
            // 
            filterCombo.AllowQuickFilter = true;
            filterCombo.DropDownHeight = 300;
            filterCombo.ComboStyle = ComboBoxStyle.DropDownList;
            filterCombo.Enabled = false;
            filterCombo.FormattingEnabled = true;
            filterCombo.IntegralHeight = false;
            filterCombo.Location = new System.Drawing.Point(168, 30);
            filterCombo.Name = "jr";
            filterCombo.Size = new System.Drawing.Size(204, 21);
            filterCombo.TabIndex = 2;
            // 
            // ActionTaskBubbleDlg
            // 
            AcceptButton = ok;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(471, 220);
            Controls.Add(cancel);
            Controls.Add(ok);
            Controls.Add(labelError);
            Controls.Add(flowSkipped);
            Controls.Add(flowSuccess);
            Controls.Add(labelSuccess);
            Controls.Add(labelFlow);
            Controls.Add(flowError);
            Controls.Add(labelSkipped);
            Controls.Add(filterCombo);
            Controls.Add(labelFilter);
            Controls.Add(filterCondition);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ActionTaskBubbleDlg";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Task Flow Control";
            Load += OnLoad;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
