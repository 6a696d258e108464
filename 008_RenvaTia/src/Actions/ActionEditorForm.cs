using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using Divelements.SandRibbon;
using RenvaTia.Actions.Triggers;
using RenvaTia.Actions.Triggers.Editors;
using Selteza.Shared.Utility;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Users.Security;
using RenvaTia.Actions.Scheduling;
using RenvaTia.Stores;
using Autofac;
using RenvaTia.Templates.Printing;
using Selteza.Shared.UI;
using RenvaTia.Data.Connection;
using Selteza.Shared.Collections;
using RenvaTia.Users;
using RenvaTia.Properties;
using Menu = Divelements.SandRibbon.Menu;
using MenuItem = Divelements.SandRibbon.MenuItem;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Dialog for creating/editing actions
    /// </summary>
    public partial class ActionEditorForm : Form
    {
        ActionEntity action;

        // The current trigger
        ActionTrigger trigger;

        // This is the copy of the trigger that is passed in along with the action.  The trigger information is not saved until we want to save the whole action.
        ActionTrigger originalTrigger;

        // This is the initial list of tasks.  They are copied from the database when we start so if a cancel occurs we don't end up with messed up entities
        List<ActionTask> initialTasks;

        private readonly ILifetimeScope lifetimeScope;

        /// <summary>
        /// Constructor: Creating new action
        /// </summary>
        public ActionEditorForm(ILifetimeScope scope, ActionEntity actionToEdit)
        {
            lifetimeScope = scope;

            InitializeComponent();

            if (actionToEdit == null)
            {
                throw new ArgumentNullException(@"Should not be passed null");
            }
            action = actionToEdit;

            WindowStateSaver.Manage(this);
        }

        /// <summary>
        /// On load read in the action and all its data
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            UserSession2.Security.DemandPermission(PermissionType.ManageActions);

            BindStoreLimitControls();

            // read in our current name
            nameBox.Text = action.Name;

            // read in the trigger type
            EnumDescriptions.BindComboBox<ActionTriggerType>(triggerTypeCombo);
            triggerTypeCombo.SelectedValue = (ActionTriggerType) action.TriggerType;

            // Create the correct trigger from the current settings
            originalTrigger = ActionManager.LoadTrigger(action);
            trigger = originalTrigger;

            // we need to know when the entity type changes whether or not the description changes, so if the check box is checked whenever the trigger changes, it syncs the description
            trigger.TriggeringEntityTypeChanged += OnTriggeringEntityTypeChanged;

            // get the editor form for the current trigger.
            SetTriggerEditor();

            // now that its set, we can attach the event
            triggerTypeCombo.SelectedIndexChanged += OnTriggerTypeComboSelectionChanged;

            // set up the menu of tasks that can be added
            ApplyEnabledFiltersToSelectableTasks();

            // Load our current tasks
            initialTasks = ActionManager.LoadTasks(lifetimeScope, action);

            foreach (ActionTask task in initialTasks)
            {
                AddTask(task);
            }

            // Set success notes
            foreach (ActionTask task in initialTasks)
            {
                task.Entity.FlowSuccessBubble = TaskEditorBoxes.ElementAtOrDefault(-(task.Entity.FlowSuccess + 1));
                task.Entity.FlowSkippedBubble = TaskEditorBoxes.ElementAtOrDefault(-(task.Entity.FlowSkipped + 1));
                task.Entity.FlowErrorBubble = TaskEditorBoxes.ElementAtOrDefault(-(task.Entity.FlowError + 1));
            }

            RealignTasks();

            // Set the enabled check box
            checkEnabled.Checked = action.Enabled;

            // Limit to stores
            limitToStoresCheckBox.Checked = action.StoreLimited;
            storeCheckList.Enabled = action.StoreLimited;

            BindComputerLimitControls();
        }

        /// <summary>
        /// Bind the computer limit controls with the current settings
        /// </summary>
        private void BindComputerLimitControls()
        {
            this.allComputersRadio.Checked = action.ComputerLimitedType == (int) ActionComputerLimitedType.AllComputers;
            this.allComputersExceptRadio.Checked = action.ComputerLimitedType == (int) ActionComputerLimitedType.AllExceptListed;
            this.onlyOnComputersRadio.Checked = action.ComputerLimitedType == (int) ActionComputerLimitedType.OnlyList;

            this.computerCheckList.SetCheckedComputers(action.ComputerLimitedList);

            this.computerCheckList.Enabled = this.onlyOnComputersRadio.Checked;
        }

        /// <summary>
        /// Bind the store limit controls with the current settings
        /// </summary>
        private void BindStoreLimitControls()
        {
            storeCheckList.UnCheckAll();

            List<long> storeIDs = action.StoreLimitedList.ToList();
            storeCheckList.SetCheckedStores(storeIDs);
        }

        /// <summary>
        /// Load the menu of tasks that can be added to the action
        /// </summary>
        private void ApplyEnabledFiltersToSelectableTasks()
        {
            addTaskMenu.DropDownMenu = ActionTaskRegistry.CreateTasksMenu();
            ApplyEnabledFilterToRibbon(addTaskMenu.DropDownMenu.Items);
        }

        /// <summary>
        /// Recursive method to attach to the activation of every task item in the menu
        /// </summary>
        private void ApplyEnabledFilterToRibbon(WidgetCollection widgets)
        {
            // Take each leaf in the tree and attach to the Action event
            foreach (WidgetBase measure in widgets)
            {
                MenuItem menu = measure as MenuItem;									// Nodes are of type MenuItem
                if (menu != null)
                {
                    if (menu.Items.Count > 0)												// Its a folder
                    {
                        ApplyEnabledFilterToRibbon(menu.Items);							// Recurse it
                    }
                    else																	// Its a leaf
                    {
                        menu.Activate += OnRibbonItemActivate;							// Attach to the activation event
                    }
                }
                else if (measure is Menu)
                {
                    ApplyEnabledFilterToRibbon(((Menu) measure).Items);
                }
            }
        }

        /// <summary>
        /// The selected trigger type has changed
        /// </summary>
        private void OnTriggerTypeComboSelectionChanged(object sender, EventArgs e)
        {
            ActionTriggerType type = (ActionTriggerType) triggerTypeCombo.SelectedValue;

            trigger = ActionTriggerFactory.CreateTrigger(type, null);

            // we need to know when the entity type changes whether or not the description changes, so if the check box is checked whenever the trigger changes, it syncs the description
            trigger.TriggeringEntityTypeChanged += OnTriggeringEntityTypeChanged;

            SetTriggerEditor();
        }

        /// <summary>
        /// Update the restriction panels for the given trigger type
        /// </summary>
        private void UpdateTriggerTypeRestrictable(ActionTriggerType triggerType)
        {
            allComputersExceptRadio.Enabled = triggerType != ActionTriggerType.Scheduled;

            if (triggerType == ActionTriggerType.Scheduled)
            {
                allComputersExceptRadio.Text = "All computers";
            }
            else
            {
                allComputersExceptRadio.Text = string.Format("All computers except for the {0} computers", EnumDescriptions.GetDescription(triggerType).ToLower());
            }

            // Scheduled actions can't be limited to stores
            storeLimitPanel.Visible = !(trigger.TriggerType == ActionTriggerType.Scheduled);
        }

        /// <summary>
        /// Sync the description when the entity type changes
        /// </summary>
        private void OnTriggeringEntityTypeChanged(object sender, EventArgs e)
        {
            // Need to realign incase the description changed
            RealignTasks();
        }

        /// <summary>
        /// Set the trigger editor on the dialog
        /// </summary>
        private void SetTriggerEditor()
        {
            // Get the editor for it
            ActionTriggerEditor editor = trigger.CreateEditor();
            editor.SizeChanged += OnTriggerEditorSizeChanged;

            triggerEditorPanel.Height = editor.Height;
            editor.Dock = DockStyle.Fill;
            triggerEditorPanel.Controls.Add(editor);

            if (triggerEditorPanel.Controls.Count > 1)
            {
                ActionTriggerEditor oldEditor = (ActionTriggerEditor) triggerEditorPanel.Controls[0];
                triggerEditorPanel.Controls.Remove(oldEditor);

                oldEditor.SizeChanged -= OnTriggerEditorSizeChanged;
                oldEditor.Dispose();
            }

            // the description text is the same, but the entity type may have changed
            RealignTasks();

            // Update the restriction panels to account for scheduled/non-scheduled restrictions
            UpdateTriggerTypeRestrictable(trigger.TriggerType);
        }

        /// <summary>
        /// The trigger editor has been resized, so the task editors must be realigned
        /// </summary>
        private void OnTriggerEditorSizeChanged(object sender, EventArgs e)
        {
            // Set the height of the panel so the bottom of the panel matches the bottom of the editor
            triggerEditorPanel.Height = ((ActionTriggerEditor) sender).Height;

            // The combo and editor may have moved - so realign in case the tasks need to move around
            PositionTasks();
        }

        /// <summary>
        /// Handle a task editor being resized
        /// </summary>
        private void OnTaskResized(object sender, EventArgs e)
        {
            RealignTasks();
        }

        /// <summary>
        /// Take the tasks and put them all in the right places
        /// </summary>
        private void RealignTasks()
        {
            // Keep it where you left it
            int loc = tasksPanel.AutoScrollPosition.Y;

            // Position where each will go
            for (int i = 0; i < tasksPanel.Controls.Count; i++)
            {
                ActionTaskControl box = (ActionTaskControl) tasksPanel.Controls[i];

                box.Location = new Point(0, loc);
                box.BindTrigger(trigger);

                loc = box.Bottom + 4;
            }
            PositionTasks();

            computerCheckList.Enabled = onlyOnComputersRadio.Checked;
        }

        /// <summary>
        /// Reposition the tasks when resizing/moving things around
        /// </summary>
        private void PositionTasks()
        {
            tasksLabel.Top = triggerEditorPanel.Bottom + 4;
            int tasksHeight = tasksPanel.Bottom;
            tasksPanel.Top = tasksLabel.Bottom + 4;
            tasksPanel.Height = tasksHeight - tasksPanel.Top;

            // Height of the content of the tasks task
            int tasksViewHeight = tasksPanel.Controls.Count > 0 ? tasksPanel.Controls.Cast<Control>().Max(x => x.Bottom) + 5 : 0;

            // If the tasks would clip into the "Add Action" menu, we need to scroll that away
            if (tasksPanel.Top + tasksViewHeight + 4 + addTaskMenu.Height + 10 > containerBox.Height)
            {
                tasksViewHeight = containerBox.Height - 4 - addTaskMenu.Height - 10 - tasksPanel.Top + 2;
            }

            addTaskMenu.Top = tasksPanel.Top + tasksViewHeight + 4;
        }

        /// <summary>
        /// Form has been resized
        /// </summary>
        private void OnResized(object sender, EventArgs e)
        {
            // Fix the position of the action task menu
            PositionTasks();
        }

        /// <summary>
        /// Handle the changing of the store limited checkbox
        /// </summary>
        private void OnStoreLimitChanged(object sender, EventArgs e)
        {
            storeCheckList.Enabled = limitToStoresCheckBox.Checked;
        }

        /// <summary>
        /// Returns the IDs of the selected stores in the store selection widget.
        /// </summary>
        private long[] GetSelectedStoreIDs()
        {
            return storeCheckList.GetCheckedStoreIDs().ToArray();
        }

        /// <summary>
        /// Ribbon item selected
        /// </summary>
        private void OnRibbonItemActivate(object sender, EventArgs e)
        {
            ActionTask task = ((ActionTaskCreator) ((MenuItem) sender).Tag).CreateActionTask(lifetimeScope);

            ActionTaskControl box = AddTask(task);
            tasksPanel.ScrollControlIntoView(box);
        }

        /// <summary>
        /// Add the given task to the task list
        /// </summary>
        private ActionTaskControl AddTask(ActionTask task)
        {
            ActionTaskControl box = new ActionTaskControl(lifetimeScope, task, TaskEditorBoxes);
            box.Width = tasksPanel.DisplayRectangle.Width;
            box.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tasksPanel.Controls.Add(box);
            RealignTasks();

            // Attach events
            box.AddChangedHandler(OnTaskResized);
            box.AddMoveUpHandler(OnTaskMoveUp);
            box.AddMoveDownHandler(OnTaskMoveDown);
            box.AddDeleteHandler(OnTaskDelete);

            return box;
        }

        /// <summary>
        /// Task was moved up
        /// </summary>
        private void OnTaskMoveUp(object sender, EventArgs e)
        {
            ActionTaskControl box = (ActionTaskControl) sender;

            tasksPanel.Controls.SetChildIndex(box, tasksPanel.Controls.IndexOf(box) - 1);
            RealignTasks();
        }

        /// <summary>
        /// Task was moved down
        /// </summary>
        private void OnTaskMoveDown(object sender, EventArgs e)
        {
            ActionTaskControl box = (ActionTaskControl) sender;

            tasksPanel.Controls.SetChildIndex(box, tasksPanel.Controls.IndexOf(box) + 1);
            RealignTasks();
        }

        /// <summary>
        /// Task was deleted
        /// </summary>
        private void OnTaskDelete(object sender, EventArgs e)
        {
            ActionTaskControl box = (ActionTaskControl) sender;

            tasksPanel.Controls.Remove(box);
            box.Dispose();

            RealignTasks();
        }

        /// <summary>
        /// Get a list of all the task editors in the task panel
        /// </summary>
        IEnumerable<ActionTaskControl> TaskEditorBoxes => tasksPanel.Controls.Cast<ActionTaskControl>();

        /// <summary>
        /// Sets the flow task ID to be relative for any branching table that
        /// points at a task that we're aboute to save.
        /// </summary>
        private void SetRelativeFlowID(ActionTask task, SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 flowField, object bubble, List<ActionTask> tasks)
        {
            int flow = (int) task.Entity.GetCurrentFieldValue(flowField.FieldIndex);
            if (!Enum.IsDefined(typeof(ActionTaskFlowOption), flow) && bubble != null)
            {
                int newIndex = tasks.IndexOf(((ActionTaskControl) bubble).ActionTask);

                // -1 indicates that it wasnt' clear where this branch was going (like we couldn't tell during loading
                // that it was pointing to a task whose index we didn't know)
                if (newIndex >= 0)
                {
                    task.Entity.SetNewFieldValue(flowField.FieldIndex, -(newIndex + 1));
                }
                else
                {
                    task.Entity.SetNewFieldValue(flowField.FieldIndex, 0);
                }
            }
        }

        /// <summary>
        /// Validates the computer limit settings for the given trigger type
        /// </summary>
        private bool DefaultFilterContentTriggerValue(ActionTriggerType triggerType)
        {
            // The scheduled trigger doesn't support this option
            if (triggerType == ActionTriggerType.Scheduled && allComputersExceptRadio.Checked)
            {
                allComputersExceptRadio.Checked = false;
                allComputersRadio.Checked = true;
            }

            // Make sure the computer list has a selection when it's in use
            if (onlyOnComputersRadio.Checked && !computerCheckList.GetCheckedComputers().Any())
            {
                pageNavigator.ScrollTo(computerLimitContainer);
                MessageHelper.ShowError(this, Resources.ComputerLimitListEmptyError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ensures that the tasks form a valid, non-cyclical graph
        /// </summary>
        private bool TasksAreValid(List<ActionTask> tasks)
        {
            if (tasks.Count == 0)
            {
                return true;
            }

            // Create a graph somewhere where we can use the entities to get at the flow indices
            List<ActionTaskEntity> entities = tasks.Select(t => t.Entity).OrderBy(e => e.StepIndex).ToList();
            return AreChildrenValid(entities[0], entities, new List<int> { 0 });
        }

        /// <summary>
        /// Determines if all child tasks are valid by recursively following each path within the task. 
        /// </summary>
        /// <param name="task">Task to determine if its children are valid</param>
        /// <param name="allTasks">All tasks in the action</param>
        /// <param name="alreadyVisitedTaskIndexes">Task indices to determine if there are any circular paths</param>
        /// <remarks>
        /// When collecting these indices, we use an indice scheme that is a little bit complicated.  All tasks are ordered
        /// by their StepIndex value.  If there are no flowing tasks, then they are just sequential in their Step order.  However,
        /// for tasks that flow (like conditionals) we store the StepIndex of the target task in the flow ID (which we actually
        /// call index).  To be able to store tasks that are before, after, and simply not flowing, we had to use negative
        /// ids for actual StepIndexes.  
        /// </remarks>
        private bool AreChildrenValid(ActionTaskEntity task, List<ActionTaskEntity> allTasks, List<int> alreadyVisitedTaskIndexes)
        {
            int successTaskIndex = GetJumpIndex(allTasks.IndexOf(task), allTasks, task.FlowSuccess);
            int skippedTaskIndex = (task.FilterCondition) ? (GetJumpIndex(allTasks.IndexOf(task), allTasks, task.FlowSkipped)) : -1;
            int errorTaskIndex = GetJumpIndex(allTasks.IndexOf(task), allTasks, task.FlowError);

            List<int> indicesToVisit = new List<int>();
            indicesToVisit.Add(successTaskIndex);
            indicesToVisit.Add(skippedTaskIndex);
            indicesToVisit.Add(errorTaskIndex);

            // Get all the task indices that come after this one (-1 means not pointing at a task, so filter it out)
            foreach (int indexToVisit in indicesToVisit.Distinct().Where(i => i != -1).ToList())
            {
                // If this task has already been visited, there is a circular route
                if (alreadyVisitedTaskIndexes.Contains(indexToVisit))
                {
                    return false;
                }

                // Copy the visited list before adding this index
                List<int> alreadyVisitedIndices = new List<int>();
                alreadyVisitedIndices.AddRange(alreadyVisitedTaskIndexes);
                alreadyVisitedIndices.Add(indexToVisit);

                // Recurse down the current child
                if (!AreChildrenValid(allTasks[indexToVisit], allTasks, alreadyVisitedIndices))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets the correct jump index for the given success, fail or skip path. Only the fail path can end by default, which
        /// occurs when -1 is returned.
        /// </summary>
        /// <param name="taskIndex">The index of the task for which we are attempting to determine the next step</param>
        /// <param name="allTasks">All of the tasks in the action</param>
        /// <param name="flowValue">The value of the task from its internal state</param>
        private int GetJumpIndex(int taskIndex, List<ActionTaskEntity> allTasks, int flowValue)
        {
            if (flowValue == (int) ActionTaskFlowOption.Halt || flowValue == (int) ActionTaskFlowOption.Suspend || flowValue == (int) ActionTaskFlowOption.Continue)
            {
                // If this is the last step there is no where to resume. In this case it just ends normally so there is no
                // restriction that the last task has to end. The last step does end, but that is because there is no where
                // to resume, not an explicit end
                if (flowValue == (int) ActionTaskFlowOption.Continue)
                {
                    // -1 indicates the end of the flow
                    return (taskIndex == allTasks.Count - 1) ? -1 : taskIndex + 1;
                }

                // -1 indicates the halt
                return -1;
            }

            // Negative values indicate a specific step it is flowing to
            return -(flowValue + 1);
        }

        /// <summary>
        /// The computer limit selection has changed
        /// </summary>
        private void OnComputerRadioCheckChanged(object sender, EventArgs e)
        {
            computerCheckList.Enabled = this.onlyOnComputersRadio.Checked;

            if (computerCheckList.Visible && computerCheckList.Enabled)
            {
                if (!computerCheckList.GetCheckedComputers().Any())
                {
                    computerCheckList.EnsureOneComputerIsChecked();
                }
            }
        }

        /// <summary>
        /// Okay button clicked
        /// </summary>
        private void OnClickOk(object sender, EventArgs e)
        {
            if (nameBox.Text.Trim().Length == 0)
            {
                MessageHelper.ShowWarning(this, Resources.NameNotNullError);
                ActiveControl = nameBox;
                return;
            }

            ActionTriggerType triggerType = (ActionTriggerType) triggerTypeCombo.SelectedValue;

            if (!DefaultFilterContentTriggerValue(triggerType))
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // Validate and sync the current trigger's state
            bool hasSkippedTasks = false;
            try
            {
                trigger.Validate();
            }
            catch (FilterContentActionTriggerException)
            {
                pageNavigator.ScrollTo(containerBox);
                ActiveControl = triggerEditorPanel;

                if (MessageHelper.ShowQuestion(this, MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo, Resources.EmptyFilterQuestion) == DialogResult.No)
                {
                    return;
                }

                hasSkippedTasks = true;
            }
            catch (ActionTriggerException ex)
            {
                pageNavigator.ScrollTo(containerBox);
                ActiveControl = triggerEditorPanel;

                MessageHelper.ShowError(this, ex.Message);
                return;
            }

            try
            {
                // Load the tasks before entering the transaction
                List<ActionTask> currentTasks = TaskEditorBoxes.Select(b => b.ActionTask).ToList();
                List<ActionTask> deletedTasks = initialTasks.Except(currentTasks).ToList();

                List<MessageWithDetails> messages = new List<MessageWithDetails>();
                foreach (ActionTaskControl box in TaskEditorBoxes)
                {
                    box.ValidateTasks(messages);
                }

                if (messages.Any())
                {
                    MessageHelper.ShowError(this, messages.Select(m => m.ToString()).JoinStrings(Environment.NewLine + Environment.NewLine));
                    return;
                }

                // Need to process each box and serialize them into the entiteis
                foreach (ActionTask task in currentTasks)
                {
                    SetRelativeFlowID(task, ActionTaskFields.FlowSuccess, task.Entity.FlowSuccessBubble, currentTasks);
                    SetRelativeFlowID(task, ActionTaskFields.FlowSkipped, task.Entity.FlowSkippedBubble, currentTasks);
                    SetRelativeFlowID(task, ActionTaskFields.FlowError, task.Entity.FlowErrorBubble, currentTasks);

                    // Set the index to be its order
                    task.Entity.StepIndex = currentTasks.IndexOf(task);
                }

                // Determine whether or not the tasks form a valid flow and notify the user if they don't
                if (!TasksAreValid(currentTasks))
                {
                    MessageHelper.ShowError(this, Resources.NoRecursionError);
                    return;
                }

                // Validate printer selections
                if (!PrintTemplateValidator.UpdatePrinterSelections(this, currentTasks.OfType<ITemplatePrintSelector>()))
                {
                    return;
                }

                // Some tasks are not allowed for the selected trigger
                List<ActionTask> disallowedTasks = currentTasks.Where(t => !t.IsAllowedForTrigger(triggerType)).ToList();
                if (disallowedTasks.Any())
                {
                    IEnumerable<string> taskNames = disallowedTasks.Select(t => ActionTaskRegistry.GetDescriptorType(t.GetType()).BaseName).Distinct();
                    string joinedTaskNames = string.Join(string.Empty, taskNames);
                    MessageHelper.ShowError(this, string.Format(Resources.CreateLabelIssue, 
                        taskNames.Count() == 1 ? string.Empty : Resources.ThePluralized, joinedTaskNames, EnumDescriptions.GetDescription(triggerType)));
                    return;
                }

                // Label creation on order download is only allowed for the initial download
                if (currentTasks.Any(x => x is CreateLabelTask))
                {
                    OrderDownloadedTrigger odt = trigger as OrderDownloadedTrigger;
                    if (odt != null && odt.Restriction != OrderDownloadedRestriction.OnlyInitial)
                    {
                        MessageHelper.ShowError(this, Resources.OrderCreateWithOrderDownloadedZeroError);
                        return;
                    }

                    foreach (StoreEntity store in StoreLookup.GetAllStores())
                    {
                        if (!UserSession2.Security.HasPermission(
                                PermissionType.ShipmentsCreateEditProcess,
                                store.StoreID))
                        {
                            MessageHelper.ShowError(this, Resources.OrderCreateWithOrderDownloadedZeroStoreNoPermissionError + store.StoreName + Resources.OrderCreateWithOrderDownloadedZeroStoreNoPermissionError2);
                            return;
                        }
                    }

                    MessageHelper.ShowMessage(this, Resources.OrderCreateWithOrderDownloadedZeroMessage);
                }

                if (TaskEditorBoxes.Any(b => !b.ValidateChildren()))
                {
                    return;
                }

                if (TaskEditorBoxes.Any(b => b.UsesDisabledFilter) && !hasSkippedTasks)
                {
                    if (MessageHelper.ShowQuestion(this, MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo, Resources.DisabledTaskQuestion) == DialogResult.No)
                    {
                        return;
                    }
                }

                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    // If this is a new action, we have to save it first for the task rows to be able
                    // to make reference to it in their foreign key
                    if (action.IsNew)
                    {
                        adapter.SaveAndRefetch(action);
                    }

                    action.Name = nameBox.Text.Trim();
                    action.TriggerType = (int) triggerTypeCombo.SelectedValue;
                    action.TaskSummary = ActionManager.GetTaskSummary(currentTasks);
                    action.Enabled = checkEnabled.Checked;
                    action.StoreLimited = limitToStoresCheckBox.Checked;
                    action.StoreLimitedList = GetSelectedStoreIDs();

                    if (allComputersExceptRadio.Checked)
                    {
                        action.ComputerLimitedType = (int) ActionComputerLimitedType.AllExceptListed;
                        action.ComputerLimitedList = new long[0];
                    }
                    else if (allComputersRadio.Checked)
                    {
                        action.ComputerLimitedType = (int) ActionComputerLimitedType.AllComputers;
                        action.ComputerLimitedList = new long[0];
                    }
                    else
                    {
                        action.ComputerLimitedType = (int) ActionComputerLimitedType.OnlyList;
                        action.ComputerLimitedList = computerCheckList.GetCheckedComputers().Select(c => c.ComputerID).ToArray();
                    }

                    // If we're changing trigger types, remove the old trigger state
                    if (trigger != originalTrigger)
                    {
                        originalTrigger.DeleteExtraState(action, adapter);
                    }

                    // Save the new trigger state
                    trigger.SaveExtraState(action, adapter);
                    action.TriggerSettings = trigger.GetXml();

                    // Save all the tasks
                    foreach (ActionTask task in currentTasks)
                    {
                        task.Save(action, adapter);
                    }

                    // Delete all the deleted tasks
                    foreach (ActionTask task in deletedTasks)
                    {
                        task.Delete(adapter);
                    }

                    // Force this fields to be dirty here so we don't skip the save and cause the timestamp to not flow
                    action.Fields[(int) ActionFieldIndex.Enabled].IsChanged = true;
                    action.IsDirty = true;

                    ActionManager.SaveAction(action, adapter);
                    
                    adapter.Commit();
                }

                DialogResult = DialogResult.OK;
            }
            catch (ActionConcurrencyException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                DialogResult = DialogResult.Abort;
            }
            catch (ActionSaveException ex)
            {
                MessageHelper.ShowWarning(this, ex.Message + Resources.SaveAndRetryQuestion);
                DialogResult = DialogResult.Abort;
            }
            catch (SqlForeignKeyException)
            {
                MessageHelper.ShowError(this, Resources.TrueDeleteError);
                DialogResult = DialogResult.Abort;
            }
            catch (SchedulingException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
            }
        }

        /// <summary>
        /// Dialog is closing
        /// </summary>
        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            // If canceling, then need to rollback any changes that may have been made to the entitiy
            if (DialogResult != DialogResult.OK)
            {
                action.RollbackChanges();
            }
        }        
    }
}
