using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using Divelements.SandGrid;
using Selteza.Shared.Utility;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Actions.Triggers;
using RenvaTia.Actions.Scheduling;
using RenvaTia.Properties;
using RenvaTia.Stores;
using RenvaTia.UI;
using RenvaTia.Users;
using RenvaTia.Users.Security;
using RenvaTia.Editions;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Dialog for managing Actions
    /// </summary>
    public class ActionsForm : Form
    {
        Font strikeOutFont;
        private readonly Autofac.ILifetimeScope lifetimeScope;

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionsForm(Autofac.ILifetimeScope lifetimeScope)
        {
            this.lifetimeScope = lifetimeScope;
            InitializeComponent();

            WindowStateSaver.Manage(this, WindowStateSaverOptions.FullState);
        }

        /// <summary>
        /// on load, we need to create the strikeout font, and load the rules
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Ensure they have permission to be here - this form is the root for all the other dialogs
            UserSession2.Security.DemandPermission(PermissionType.ManageActions);

            // for our rules that are put into StrikeOut
            strikeOutFont = new Font(gridRules.Font, FontStyle.Strikeout);

            limitedCollection.RegisterElement(addButton, EditionFeature.ActionLimit, () => gridRules.Rows.Count);

            LoadActions();
        }

        /// <summary>
        /// Update button states
        /// </summary>
        private void UpdateButtonStates()
        {
            toggleActionButton.Enabled = (gridRules.SelectedElements.Count == 1);
            deleteActionButton.Enabled = (gridRules.SelectedElements.Count == 1);
            editActionButton.Enabled = (gridRules.SelectedElements.Count == 1);

            limitedCollection.UpdateUI();
        }

        /// <summary>
        /// (re) Load the actions from the database, list them in the window
        /// </summary>
        private void LoadActions()
        {
            // setting wait cursor
            Cursor.Current = Cursors.WaitCursor;

            // removing all the rows that are currently there
            gridRules.Rows.Clear();

            // iterate over each action we have
            foreach (ActionEntity action in ActionManager.Actions)
            {
                // we don't want to load child-actions, but parents only
                if (action.InternalOwner == null)
                {
                    // if this is a store-limited action
                    if (action.StoreLimitedSingleStoreID != null)
                    {
                        // Try to get the store instance, and see if it's in SW
                        StoreEntity store = StoreLookup.GetStore(action.StoreLimitedSingleStoreID.Value);
                        if (store == null || !store.SetupComplete)
                        {
                            // don't show in the grid
                            continue;
                        }
                    }

                    // add a new row to the grid, with this action as the tag
                    // and set the checkbox
                    GridRow actionRow = gridRules.NewRow();
                    actionRow.Tag = action;
                    actionRow.Checked = action.Enabled;
                    gridRules.Rows.Add(actionRow);

                    // set the data in the columns
                    actionRow.SetCellValue(columnRuleName, action.Name);
                    actionRow.SetCellValue(columnRuleTriggerType, EnumDescriptions.GetDescription((ActionTriggerType) action.TriggerType));
                    actionRow.SetCellValue(columnRuleAction, GetTaskSummary(action.TaskSummary));

                    ApplyGridRowStyle(actionRow);
                }
            }

            // calling this from UpdateButtonStates will deselect a newly added row
            UpdateButtonStates();
        }

        /// <summary>
        /// Used for making the task summary somewhat user friendly
        /// </summary>
        private string GetTaskSummary(string taskSummary)
        {
            StringBuilder builder = new StringBuilder();

            foreach (Match match in taskSummary.Split(',').Select(x => x.Trim()).Where(x => !string.IsNullOrEmpty(x)).Select(x => RegexHelper.GetGuidsFromParameters.Match(x)).Where(x => x.Success))
            {
                if (builder.Length > 0)
                {
                    builder.Append(", ");
                }

                try
                {
                    ActionTask2 templateActionTask = ActionTaskRegistry.GetTaskFromIdentifier(match.Groups[1].Value);

                    if (match.Groups.Count <= 2 || !match.Groups[2].Success)
                    {
                        builder.Append(templateActionTask.BaseName);
                    }
                    else
                    {
                        ActionTask instanceActionTask = templateActionTask.CreateTask(lifetimeScope);
                        if (instanceActionTask is StoreTypeTaskBase)
                        {
                            builder.Append(new ActionTaskCreator(templateActionTask, (StoreTypeCode) int.Parse(match.Groups[3].Value)).FullName);
                        }
                        else if (instanceActionTask is StoreInstanceTaskBase)
                        {
                            builder.Append(new ActionTaskCreator(templateActionTask, long.Parse(match.Groups[3].Value)).FullName);
                        }
                        else
                        {
                            builder.Append(templateActionTask.BaseName);
                        }
                    }
                }
                catch (NotFoundException)
                {
                    builder.Append(EnumDescriptions.GetDescription(ActionTaskReferenceInclusion.Missing));
                    break;
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Used for selecting an action by ID
        /// </summary>
        private void LoadAndSelectAction(long actionID)
        {
            // refresh the list
            ActionManager.CheckForChangesNeeded();
            LoadActions();

            // now, because we have no good way of propagating the "new" rule Entity back
            // out of the editor, we need to find the rule in the control with that ID
            // and select it
            foreach (GridRow row in gridRules.Rows)
            {
                ActionEntity action = (ActionEntity) row.Tag;

                if (action.ActionID == actionID)
                {
                    row.Selected = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Applies the grid row style for all the other rows
        /// </summary>
        private void ApplyGridRowStyle(GridRow row)
        {
            ActionEntity action = (ActionEntity) row.Tag;

            Color foreColor = action.Enabled ? gridRules.ForeColor :
                                                                        Color.DimGray;

            Font font = action.Enabled ? gridRules.Font : strikeOutFont;
            Image cellImage = action.Enabled ? Resources.gear_run16 : Resources.gear_stop_16;

            // assign to all cells
            row.Font = font;
            foreach (GridCell cell in row.Cells)
            {
                cell.ForeColor = foreColor;
            }

            // update the enabled / disabled icon
            row.Cells[0].Image = cellImage;
        }

        /// <summary>
        /// Create a new rule
        /// </summary>
        private void OnNew(object sender, EventArgs e)
        {
            ActionEntity action = new ActionEntity();

            action.Name = "";
            action.Enabled = true;
            action.ComputerLimitedType = (int) ActionComputerLimitedType.OnlyList;
            action.InternalComputerLimitedList = string.Empty;
            action.StoreLimited = false;
            action.StoreLimitedList = new long[0];
            action.TriggerType = (int) ActionTriggerType.None;
            action.TriggerSettings = "";
            action.TaskSummary = "";

            using (ActionEditorForm dlg = new ActionEditorForm(lifetimeScope, action))
            {
                if (DialogResult.OK == dlg.ShowDialog(this))
                {
                    LoadAndSelectAction(action.ActionID);
                }
            }
        }

        /// <summary>
        /// Edit the current selected rule
        /// </summary>
        private void OnEditAction(object sender, EventArgs e)
        {
            ((GridRow)gridRules.SelectedElements[0]).BeginEdit();
        }
        
        /// <summary>
        /// Invoked after the name has been edited.  If the edit is cancelled, the grid will revert back
        /// to its previous value, and the name will remain the same.
        /// </summary>
        private void OnAfterChangeName(object sender, GridAfterEditEventArgs e)
        {
            ActionEntity action = (ActionEntity) e.Row.Tag;
            string newName = e.Value.ToString().Trim();

            // nothing to save if the name is unchanged or empty
            if (newName == action.Name || newName.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            
            try
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    action.Name = newName;
                    ActionManager.SaveAction(action, adapter);
                }
            }
            catch (ActionConcurrencyException ex)
            {
                e.Cancel = true;
                action.RollbackChanges();

                // IMPORTANT NOTE: THIS MUST BE INVOKED - IT WILL CRASH IF NOT
                // There is a bug in the grid - on after edit we need to wait for it to finish before putting up
                // a message box.  Ideally the grid would not fire the after edit event until the box was clsoed.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    MessageHelper.ShowInformation(this, ex.Message);
                    LoadAndSelectAction(-1);
                }));
            }
        }

        /// <summary>
        /// This is invoked when any grid cell is checked.
        /// </summary>
        private void OnCheckChanged(object sender, GridRowCheckEventArgs e)
        {
            // get the rule
            ActionEntity action = (ActionEntity) e.Row.Tag;

            try
            {
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    action.Enabled = e.Row.Checked;

                    // Allow the derived trigger a chance to cancel, etc before saving
                    ActionManager.LoadTrigger(action).SaveExtraState(action, adapter);

                    ActionManager.SaveAction(action, adapter);
                    adapter.Commit();
                }

                // re-color the row
                ApplyGridRowStyle(e.Row);
            }
            catch (SchedulingException ex)
            {
                action.RollbackChanges();

                // do a message box, and flip the Checked state back
                MessageHelper.ShowInformation(this, ex.Message);

                // IMPORTANT NOTE: THIS MUST BE INVOKED - IT WILL CRASH IF NOT
                // There is a bug in the grid - on after check we need to wait for it to finish before putting up
                // a message box.  Ideally the grid would not fire the after check event until the box was clsoed.
                this.BeginInvoke(new MethodInvoker(delegate ()
                {
                    e.Row.Checked = !e.Row.Checked;
                }));
            }
            catch (ActionConcurrencyException ex)
            {
                action.RollbackChanges();

                // do a message box, and flip the Checked state back
                MessageHelper.ShowInformation(this, ex.Message);

                // IMPORTANT NOTE: THIS MUST BE INVOKED - IT WILL CRASH IF NOT
                // There is a bug in the grid - on after check we need to wait for it to finish before putting up
                // a message box.  Ideally the grid would not fire the after check event until the box was clsoed.
                this.BeginInvoke(new MethodInvoker(delegate ()
                {
                    LoadAndSelectAction(-1);
                }));
            }
        }

        /// <summary>
        /// Grid selection changed, update the visual properties
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateButtonStates();
        }

        /// <summary>
        /// Invoked when the user clicks the edit button - we want to open for edit
        /// </summary>
        private void OnEditActionClick(object sender, EventArgs e)
        {
            ActionEntity action = (ActionEntity) gridRules.SelectedElements[0].Tag;
            OpenEditDialog(action);
        }

        private void OnRowActivated(object sender, GridRowEventArgs e)
        {
            OpenEditDialog((ActionEntity) e.Row.Tag);
        }

        /// <summary>
        /// Open the editor for the given action entity
        /// </summary>
        private void OpenEditDialog(ActionEntity action)
        {
            using (ActionEditorForm dlg = new ActionEditorForm(lifetimeScope, action))
            {
                dlg.ShowDialog(this);
                LoadAndSelectAction(action.ActionID);
            }
        }

        /// <summary>
        /// Delete a rule
        /// </summary>
        private void OnDelete(object sender, EventArgs e)
        {
            ActionEntity entity = (ActionEntity) gridRules.SelectedElements[0].Tag;
            string question = string.Format("Are you sure you want to delete the '{0}' action?",entity.Name);

            if (MessageHelper.ShowQuestion(this, question) != DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            ActionManager.DeleteAction(entity);

            // we can't select the action since it's no longer in the list
            LoadAndSelectAction(-1);
        }

        /// <summary>
        /// Clean up the fonts
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (strikeOutFont != null)
                {
                    strikeOutFont.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        
        #region Designer

        private System.ComponentModel.IContainer components;

        private Button closeButton;
        private SandGrid gridRules;
        private GridColumn columnRuleName;
        private GridColumn columnRuleTriggerType;
        private GridColumn columnRuleAction;

        private Label actionsLabel;
        private Button addButton;
        private Label controlsLabel;

        private Button toggleActionButton;
        private Button deleteActionButton;

        private Button editActionButton;

        private EditionChecker limitedCollection;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer = new Divelements.SandGrid.Rendering.WindowsXPRenderer();

            closeButton = new System.Windows.Forms.Button();
            gridRules = new Divelements.SandGrid.SandGrid();
            columnRuleName = new Divelements.SandGrid.GridColumn();
            columnRuleTriggerType = new Divelements.SandGrid.GridColumn();
            columnRuleAction = new Divelements.SandGrid.GridColumn();
            actionsLabel = new System.Windows.Forms.Label();
            addButton = new System.Windows.Forms.Button();
            controlsLabel = new System.Windows.Forms.Label();
            toggleActionButton = new System.Windows.Forms.Button();
            deleteActionButton = new System.Windows.Forms.Button();
            editActionButton = new System.Windows.Forms.Button();
            limitedCollection = new EditionChecker(components);

            this.SuspendLayout();

            //
            // closeButton
            //
            closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            closeButton.Location = new System.Drawing.Point(610, 239);
            closeButton.Name = "closeButton";
            closeButton.Size = new System.Drawing.Size(75, 23);
            closeButton.TabIndex = 7;
            closeButton.Text = "&Close";
            closeButton.UseVisualStyleBackColor = true;
            
            //
            // gridRules
            //
            gridRules.AllowGroupCollapse = true;
            gridRules.AllowMultipleSelection = false;
            gridRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridRules.CheckBoxes = true;
            gridRules.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            gridRules.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            columnRuleName,
            columnRuleTriggerType,
            columnRuleAction});
            gridRules.CommitOnLoseFocus = true;
            gridRules.EnableSearching = false;
            gridRules.ImageTextSeparation = 1;
            gridRules.Location = new System.Drawing.Point(12, 12);
            gridRules.Name = "gridRules";
            gridRules.NullRepresentation = "";
            gridRules.Renderer = windowsXPRenderer;
            gridRules.RowDragBehavior = Divelements.SandGrid.RowDragBehavior.None;
            gridRules.Size = new System.Drawing.Size(517, 218);
            gridRules.TabIndex = 0;
            gridRules.AfterCheck += new Divelements.SandGrid.GridRowCheckEventHandler(this.OnCheckChanged);
            gridRules.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.OnSelectionChanged);
            gridRules.RowActivated += new Divelements.SandGrid.GridRowEventHandler(OnRowActivated);
            gridRules.AfterEdit += new Divelements.SandGrid.GridAfterEditEventHandler(this.OnAfterChangeName);

            //
            // columnRuleName
            //
            columnRuleName.AllowReorder = false;
            columnRuleName.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            columnRuleName.Clickable = false;
            columnRuleName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnRuleName.ForeColorSource = Divelements.SandGrid.CellForeColorSource.RowCell;
            columnRuleName.HeaderText = "Action Name";
            columnRuleName.MinimumWidth = 100;

            //
            // columnRuleTriggerType
            //
            columnRuleTriggerType.AllowReorder = false;
            columnRuleTriggerType.Clickable = false;
            columnRuleTriggerType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnRuleTriggerType.ForeColorSource = Divelements.SandGrid.CellForeColorSource.RowCell;
            columnRuleTriggerType.HeaderText = "Trigger";
            columnRuleTriggerType.MinimumWidth = 50;
            columnRuleTriggerType.Width = 165;

            //
            // columnRuleAction
            //
            columnRuleAction.AllowReorder = false;
            columnRuleAction.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Contents;
            columnRuleAction.Clickable = false;
            columnRuleAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnRuleAction.ForeColorSource = Divelements.SandGrid.CellForeColorSource.RowCell;
            columnRuleAction.HeaderText = "Action";
            columnRuleAction.Width = 248;

            //
            // actionsLabel
            //
            actionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            actionsLabel.AutoSize = true;
            actionsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            actionsLabel.Location = new System.Drawing.Point(532, 122);
            actionsLabel.Name = "actionsLabel";
            actionsLabel.Size = new System.Drawing.Size(29, 13);
            actionsLabel.TabIndex = 5;
            actionsLabel.Text = "Item";
            
            //
            // addButton
            //
            addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            addButton.Image = global::RenvaTia.Properties.Resources.add16;
            addButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            addButton.Location = new System.Drawing.Point(535, 138);
            addButton.Name = "addButton";
            addButton.Size = new System.Drawing.Size(150, 23);
            addButton.TabIndex = 6;
            addButton.Text = "Add Action";
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += new System.EventHandler(this.OnNew);
            
            //
            // controlsLabel
            //
            controlsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            controlsLabel.AutoSize = true;
            controlsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            controlsLabel.Location = new System.Drawing.Point(532, 12);
            controlsLabel.Name = "controlsLabel";
            controlsLabel.Size = new System.Drawing.Size(28, 13);
            controlsLabel.TabIndex = 1;
            controlsLabel.Text = "Actions";
            
            //
            // toggleActionButton
            //
            toggleActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            toggleActionButton.Image = global::RenvaTia.Properties.Resources.rename;
            toggleActionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toggleActionButton.Location = new System.Drawing.Point(535, 58);
            toggleActionButton.Name = "toggleActionButton";
            toggleActionButton.Size = new System.Drawing.Size(150, 23);
            toggleActionButton.TabIndex = 3;
            toggleActionButton.Text = "Rename";
            toggleActionButton.UseVisualStyleBackColor = true;
            toggleActionButton.Click += new System.EventHandler(this.OnEditAction);
            
            //
            // deleteActionButton
            //
            deleteActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            deleteActionButton.Image = global::RenvaTia.Properties.Resources.delete16;
            deleteActionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            deleteActionButton.Location = new System.Drawing.Point(535, 87);
            deleteActionButton.Name = "deleteActionButton";
            deleteActionButton.Size = new System.Drawing.Size(150, 23);
            deleteActionButton.TabIndex = 4;
            deleteActionButton.Text = "Delete";
            deleteActionButton.UseVisualStyleBackColor = true;
            deleteActionButton.Click += new System.EventHandler(this.OnDelete);

            //
            // editActionButton
            //
            editActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            editActionButton.Image = global::RenvaTia.Properties.Resources.edit16;
            editActionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            editActionButton.Location = new System.Drawing.Point(535, 28);
            editActionButton.Name = "editActionButton";
            editActionButton.Size = new System.Drawing.Size(150, 23);
            editActionButton.TabIndex = 2;
            editActionButton.Text = "Edit...";
            editActionButton.UseVisualStyleBackColor = true;
            editActionButton.Click += new System.EventHandler(this.OnEditActionClick);


            //
            // ActionsForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = closeButton;
            ClientSize = new System.Drawing.Size(697, 274);
            Controls.Add(gridRules);
            Controls.Add(actionsLabel);
            Controls.Add(addButton);
            Controls.Add(controlsLabel);
            Controls.Add(toggleActionButton);
            Controls.Add(deleteActionButton);
            Controls.Add(editActionButton);
            Controls.Add(closeButton);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(591, 242);
            Name = "ManageActionsDlg";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Manage Actions";
            Load += new System.EventHandler(this.OnLoad);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
