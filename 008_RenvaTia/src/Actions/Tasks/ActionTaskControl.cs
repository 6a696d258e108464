using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Actions.Triggers;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.UI.Utility;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Control that is used to display an ActionTask's editor.
    /// </summary>
    [ToolboxItem(false)]
    public partial class ActionTaskControl : UserControl
    {
        // The current taskl
        ActionTask actionTask;

        // Tracks whether the user has selected a restricted filter for the action input
        bool usesDisabledFilter = false;

        //Stores the field id of a node that has been disabled but is already being
        //used as an input (so that it cannot be modified)
        readonly long existingInputId;

        // The trigger that we are editing for
        ActionTrigger trigger;

        // All tasks in the action
        IEnumerable<ActionTaskControl> allTasks;

        // Scope used to create new tasks when the task type is changed
        readonly ILifetimeScope lifetimeScope;

        // Tasks created so far, by type, so that switching back to a type keeps its settings
        readonly Dictionary<ActionTaskCreator, ActionTask> createdTasks = new Dictionary<ActionTaskCreator, ActionTask>();

        // Event for when the selected action task is changed, so we can give a chance to change the new selection.
        ChangingActionTaskEditorEventHandler selectedTaskChanging;

        // Raised when the values of the task is changed, so the UI can change if needed
        EventHandler selectedTaskChanged;

        // Raised when the editor wants to move up one spot
        EventHandler moveUpRequested;

        // Raised when the editor wants to move down one spot
        EventHandler moveDownRequested;

        // Raised when the editor wants to be deleted
        EventHandler deleteRequested;

        // cm strip used to choose the action input source
        ContextMenuStrip inputMenuStrip;

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionTaskControl(ILifetimeScope lifetimeScope, ActionTask actionTask, IEnumerable<ActionTaskControl> allTasks)
        {
            this.lifetimeScope = lifetimeScope;

            InitializeComponent();

            this.actionTask = actionTask ?? throw new ArgumentNullException(nameof(actionTask));
            createdTasks[ActionTaskRegistry.GetCreator(actionTask)] = actionTask;
            this.allTasks = allTasks;

            moveUpDownToolbar.Renderer = new CustomToolStripRenderer();

            // Load the available task types
            comboTemplateList.SetItems(ActionTaskRegistry.GetAll());
            comboTemplateList.SelectedValue = ActionTaskRegistry.GetCreator(actionTask);
            comboTemplateList.DisplayTextSelector = x => ((ActionTaskCreator) x).FullName;

            BuildTaskEditor();
            comboTemplateList.SelectedValueChanged += OnChangeActionTask;

            this.filterPicker.SetFilterTargets(new[]
            {
                FilterTarget.Orders,
                FilterTarget.Customers,
                FilterTarget.Shipments,
                FilterTarget.Items,
            });

            filterPicker.SelectedFilterNodeId = actionTask.Entity.InputFilterNodeID;
            filterPicker.SelectedFilterChanged += OnSelectedInputFilterNodeChanged;

            existingInputId = actionTask.Entity.InputFilterNodeID;
        }

        /// <summary>
        /// Add a handler for when the selected action task is changing
        /// </summary>
        public void AddValidatingHandler(ChangingActionTaskEditorEventHandler handler)
        {
            selectedTaskChanging += handler;
        }

        /// <summary>
        /// Remove a handler for when the selected action task is changing
        /// </summary>
        public void RemoveValidatingHandler(ChangingActionTaskEditorEventHandler handler)
        {
            selectedTaskChanging -= handler;
        }

        /// <summary>
        /// Add a handler for when the task or its UI has changed
        /// </summary>
        public void AddChangedHandler(EventHandler handler)
        {
            selectedTaskChanged += handler;
        }

        /// <summary>
        /// Remove a handler for when the task or its UI has changed
        /// </summary>
        public void RemoveChangedHandler(EventHandler handler)
        {
            selectedTaskChanged -= handler;
        }

        /// <summary>
        /// Add a handler for when the editor wants to move up one spot
        /// </summary>
        public void AddMoveUpHandler(EventHandler handler)
        {
            moveUpRequested += handler;
        }

        /// <summary>
        /// Remove a handler for when the editor wants to move up one spot
        /// </summary>
        public void RemoveMoveUpHandler(EventHandler handler)
        {
            moveUpRequested -= handler;
        }

        /// <summary>
        /// Add a handler for when the editor wants to move down one spot
        /// </summary>
        public void AddMoveDownHandler(EventHandler handler)
        {
            moveDownRequested += handler;
        }

        /// <summary>
        /// Remove a handler for when the editor wants to move down one spot
        /// </summary>
        public void RemoveMoveDownHandler(EventHandler handler)
        {
            moveDownRequested -= handler;
        }

        /// <summary>
        /// Add a handler for when the editor wants to be deleted
        /// </summary>
        public void AddDeleteHandler(EventHandler handler)
        {
            deleteRequested += handler;
        }

        /// <summary>
        /// Remove a handler for when the editor wants to be deleted
        /// </summary>
        public void RemoveDeleteHandler(EventHandler handler)
        {
            deleteRequested -= handler;
        }

        /// <summary>
        /// Current action task being edited
        /// </summary>
        public ActionTask ActionTask => actionTask;

        /// <summary>
        /// Whether the current config of this editor uses a disabled filter as the input
        /// </summary>
        public bool UsesDisabledFilter => ActionTask.Entity.InputSource == (int) ActionTaskMode.Primary && usesDisabledFilter;

        /// <summary>
        /// Builds an editor based on the current ActionTask type
        /// </summary>
        private void BuildTaskEditor()
        {
            TaskEditor editor = actionTask.CreateEditor();

            IntPtr _ = editor.Handle;

            panelTaskEditor.Controls.Add(editor);
            panelTaskEditor.Height = editor.Height;

            editor.Width = panelTaskEditor.Width;
            editor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            editor.SizeChanged += new EventHandler(OnWrappedChildSizeChanged);

            if (panelTaskEditor.Controls.Count > 1)
            {
                TaskEditor oldEditor = (TaskEditor) panelTaskEditor.Controls[0];
                oldEditor.SizeChanged -= new EventHandler(OnWrappedChildSizeChanged);

                panelTaskEditor.Controls.Remove(oldEditor);
                oldEditor.Dispose();
            }
        }

        /// <summary>
        /// Wrapped child's size has changed
        /// </summary>
        private void OnWrappedChildSizeChanged(object sender, EventArgs e)
        {
            Control child = (Control) sender;

            if (panelTaskEditor.Height != child.Height)
            {
                panelTaskEditor.Height = child.Height;
                OnUICoreChange();
            }
        }

        /// <summary>
        /// Event that we the core of the UI changes (i.e. variable components height needed adjusting)
        /// </summary>
        private void OnUICoreChange()
        {
            if (selectedTaskChanged != null)
            {
                selectedTaskChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gives listeners a chance to cancel changing from the old task to the new one
        /// </summary>
        private bool ConfirmTaskChanging(ActionTask oldTask, ActionTask newTask)
        {
            if (selectedTaskChanging != null)
            {
                ChangingActionTaskEditorEventArgs args = new ChangingActionTaskEditorEventArgs(oldTask, newTask);
                selectedTaskChanging(this, args);

                return !args.Cancel;
            }

            return true;
        }

        /// <summary>
        /// Position the sections of the editor and size the control to fit them
        /// </summary>
        private void UpdateLayout()
        {
            panelInputConnection.Visible = actionTask.InputRequirement != ActionTaskInputRequirement.None;
            panelTaskEditor.Top = panelInputConnection.Visible ? panelInputConnection.Bottom : panelInputConnection.Top;

            actionTaskExplanation1.UpdateExplanation(actionTask, trigger, allTasks);
            actionTaskExplanation1.Top = panelTaskEditor.Bottom;

            groupControlContainer.Height = actionTaskExplanation1.Bottom + 6;
            Height = groupControlContainer.Bottom + 2;
        }

        /// <summary>
        /// Fired when the selected task type is changing
        /// </summary>
        private void OnChangeActionTask(object sender, EventArgs e)
        {
            ActionTask oldTask = actionTask;

            ActionTaskCreator creator = (ActionTaskCreator) comboTemplateList.SelectedValue;

            // Reuse the task already created for this type, so that what was configured is kept
            if (!createdTasks.TryGetValue(creator, out actionTask))
            {
                actionTask = creator.CreateActionTask(lifetimeScope);
                createdTasks[creator] = actionTask;
            }

            if (!ConfirmTaskChanging(oldTask, actionTask))
            {
                // Change has been cancelled - restore back to the old one, without handling that as another change
                actionTask = oldTask;
                comboTemplateList.SelectedValueChanged -= OnChangeActionTask;
                comboTemplateList.SelectedValue = ActionTaskRegistry.GetCreator(oldTask);
                comboTemplateList.SelectedValueChanged += OnChangeActionTask;
                return;
            }

            DuplicateTaskConfigSettings(oldTask.Entity, actionTask.Entity);

            BuildTaskEditor();
            OnUICoreChange();
        }

        /// <summary>
        /// This method is used when morphing one task into another.  Some values from the prior task are
        /// reused in the new task (like filter settings).  This moves those settings from one task entity
        /// to the other.
        /// </summary>
        private static void DuplicateTaskConfigSettings(ActionTaskEntity oldTask, ActionTaskEntity newTask)
        {
            newTask.FilterCondition = oldTask.FilterCondition;
            newTask.FilterConditionNodeID = oldTask.FilterConditionNodeID;

            newTask.FlowSuccess = oldTask.FlowSuccess;
            newTask.FlowSuccessBubble = oldTask.FlowSuccessBubble;

            newTask.FlowSkipped = oldTask.FlowSkipped;
            newTask.FlowSkippedBubble = oldTask.FlowSkippedBubble;

            newTask.FlowError = oldTask.FlowError;
            newTask.FlowErrorBubble = oldTask.FlowErrorBubble;
        }

        /// <summary>
        /// Set information about what triggered the action for this task.  This may be different per task
        /// when they are configured in the UI, but at action runtime they are all the same.
        /// </summary>
        public void BindTrigger(ActionTrigger trigger)
        {
            this.trigger = trigger;

            // See if we can now set our serial number since we have our trigger type
            int index = Parent.Controls.IndexOf(this);
            int count = Parent.Controls.Count;

            labelSerialNumber.Text = $"{index + 1}.";

            // Set the order buttons accordingly
            buttonMoveUp.Enabled = index > 0;
            buttonMoveDown.Enabled = index < count - 1;

            BuildInputMenu(trigger);

            // Let the actual control know that this has been set
            ((TaskEditor) panelTaskEditor.Controls[0]).NotifyTaskInputChanged(trigger, (ActionTaskMode) actionTask.Entity.InputSource, GetInputType());

            // This is really just house cleaning, since if our InputFilterNode is set, but the triggering/selection
            // input is filter (null) or a wrong filter, then we need to fix it.
            if (actionTask.Entity.FilterCondition)
            {
                EntityType? input = trigger.TriggeringEntityType;
                if (input == null)
                {
                    actionTask.Entity.FilterCondition = false;
                    actionTask.Entity.FilterConditionNodeID = 0;
                }
                else
                {
                    FilterNodeEntity node = FilterLayoutContext.Current.GetNode(actionTask.Entity.FilterConditionNodeID);
                    if (node != null)
                    {
                        EntityType filterEntityType = FilterNodeFactory.GetTargetEntityType((FilterTarget) node.Filter.FilterTarget);
                        if (filterEntityType != input.Value)
                        {
                            actionTask.Entity.FilterConditionNodeID = 0;
                        }
                    }
                }
            }

            UpdateLayout();
        }

        /// <summary>
        /// determin what the input type for the current config is
        /// </summary>
        private EntityType? GetInputType()
        {
            if (actionTask.Entity.InputSource == (int) ActionTaskMode.Unknown)
            {
                return null;
            }

            if (actionTask.Entity.InputSource == (int) ActionTaskMode.None)
            {
                return trigger.TriggeringEntityType;
            }
            else if (actionTask.Entity.InputSource == (int) ActionTaskMode.Secondary)
            {
                return trigger.SelectionEntityType;
            }
            else
            {
                FilterNodeEntity node = FilterLayoutContext.Current.GetNode(actionTask.Entity.InputFilterNodeID);
                if (node == null)
                {
                    return null;
                }

                return FilterNodeFactory.GetTargetEntityType((FilterTarget) node.Filter.FilterTarget);
            }
        }

        /// <summary>
        /// The move down button has been clicked
        /// </summary>
        private void OnClickMoveDown(object sender, EventArgs e)
        {
            if (moveDownRequested != null)
            {
                moveDownRequested(this, EventArgs.Empty);
            }

            Cursor.Position = buttonMoveDown.Owner.PointToScreen(new Point(buttonMoveDown.Bounds.Left + buttonMoveDown.Bounds.Width / 2, buttonMoveDown.Bounds.Top + buttonMoveDown.Bounds.Height / 2));
        }

        /// <summary>
        /// Move the current task up a spot in the execution order
        /// </summary>
        private void OnClickMoveUp(object sender, EventArgs e)
        {
            if (moveUpRequested != null)
            {
                moveUpRequested(this, EventArgs.Empty);
            }

            Cursor.Position = buttonMoveUp.Owner.PointToScreen(new Point(buttonMoveUp.Bounds.Left + buttonMoveUp.Bounds.Width / 2, buttonMoveUp.Bounds.Top + buttonMoveUp.Bounds.Height / 2));
        }

        /// <summary>
        /// The delete button was clicked
        /// </summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            if (deleteRequested != null)
            {
                deleteRequested(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Allow the user to change the action task's input type
        /// </summary>
        private void BuildInputMenu(ActionTrigger trigger)
        {
            // Note - we don't want to allow selecting Triggered/Selected types if they aren't
            // actually specified by the trigger.
            inputMenuStrip = new ContextMenuStrip();

            if (trigger.TriggeringEntityType != null)
            {
                AddInputMenuItem(ActionTaskMode.None, GetTypeInputLabel(trigger.TriggeringEntityType.Value, actionTask.InputEntityType, false));
            }

            if (trigger.SelectionEntityType != null)
            {
                AddInputMenuItem(ActionTaskMode.Secondary, GetTypeInputLabel(trigger.SelectionEntityType.Value, actionTask.InputEntityType, true, "Selected"));
            }

            if (actionTask.InputRequirement != ActionTaskInputRequirement.None)
            {
                AddInputMenuItem(ActionTaskMode.Primary, GetFilterInputLabel(actionTask.InputEntityType));
            }

            if (actionTask.InputRequirement == ActionTaskInputRequirement.Optional || actionTask.InputRequirement == ActionTaskInputRequirement.None)
            {
                AddInputMenuItem(ActionTaskMode.Unknown, "None");
            }

            labelInputSelection.Text = actionTask.InputLabel;
            labelInputType.Left = labelInputSelection.Right;

            SetInputSelection((ActionTaskMode) actionTask.Entity.InputSource);
        }

        /// <summary>
        /// Add the specified input item to the menu
        /// </summary>
        private void AddInputMenuItem(ActionTaskMode source, string label)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(label);
            item.Click += new EventHandler(OnChangeInputSelection);
            item.Tag = source;

            inputMenuStrip.Items.Add(item);
        }

        /// <summary>
        /// Sets the action input to the indicated value, and updates the UI accordingly
        /// </summary>
        private void SetInputSelection(ActionTaskMode source)
        {
            // There must be an input selected
            if (!inputMenuStrip.Items.Cast<ToolStripMenuItem>().Any(i => (ActionTaskMode) i.Tag == source))
            {
                source = (ActionTaskMode) inputMenuStrip.Items[0].Tag;
            }

            ActionTask.Entity.InputSource = (int) source;

            labelInputType.Text = inputMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => ((ActionTaskMode) i.Tag) == source).Text.Replace("From ", "");

            filterPicker.Visible = source == ActionTaskMode.Primary;
            filterPicker.Left = labelInputType.Right;

            FixFilterPickerWidth();

            ((TaskEditor) panelTaskEditor.Controls[0]).NotifyTaskInputChanged(this.trigger, (ActionTaskMode) actionTask.Entity.InputSource, GetInputType());
        }

        /// <summary>
        /// Resize the filter picker to the correct size
        /// </summary>
        private void FixFilterPickerWidth()
        {
            filterPicker.Width = Math.Min(250, panelInputConnection.Width - filterPicker.Left);
        }

        /// <summary>
        /// The user has clicked on the dropdown.  Show the menu
        /// </summary>
        private void OnClickInputMenu(object sender, EventArgs e)
        {
            inputMenuStrip.Show(labelInputType.Parent.PointToScreen(new Point(labelInputType.Left, labelInputType.Bottom)));
        }

        /// <summary>
        /// The user has selected a new input type
        /// </summary>
        private void OnChangeInputSelection(object sender, EventArgs e)
        {
            SetInputSelection((ActionTaskMode) ((ToolStripMenuItem) sender).Tag);
        }

        /// <summary>
        /// Get the display name of the given entity type
        /// </summary>
        public static string GetEntityTypeName(EntityType? type)
        {
            if (type == null)
            {
                return null;
            }

            switch (type)
            {
                case EntityType.CustomerEntity:
                    return "Customer";

                case EntityType.OrderEntity:
                    return "Order";

                case EntityType.ShipmentEntity:
                    return "Shipment";

                case EntityType.GenericFileEntity:
                    return "File";

                default:
                    throw new InvalidOperationException($"No label defined for EntityType onType {type}");
            }
        }

        /// <summary>
        /// Returns a suitable string describing a input of a relationship significant, emanating
        /// from the required EntityType to the target EntityType
        /// </summary>
        private static string GetTypeInputLabel(EntityType target, EntityType? required, bool detail, string prefix = "")
        {
            // Base label
            string label = "From " + prefix + (!string.IsNullOrWhiteSpace(prefix) ? " " : "") + GetEntityTypeName(target);

            // No detail is requested, or our target matches the requirement, we're done
            if (!required.HasValue || target == required.Value)
            {
                return label + (detail ? " Required" : "");
            }

            // Special detail label
            label += detail ? " Via" : " via";

            RelationCollection relations = EntityCollectionHelper.GetRelations(target, required.Value);

            for (int i = 0; i < relations.Count; i++)
            {
                // Get the entity type on the far side of the relationship, which depends on its direction
                EntityType otherSideType = EntityTypeProvider.GetEntityType(((EntityRelation) relations[i]).StartEntityIsPkSide //if the start entity is the pk, get the end table (fk)
                    ? ((EntityRelation) relations[i]).GetFKEntityFieldCore(0).ContainingObjectName //otherwise the start table is not pk (it is fk), so the end table is the pk
                    : ((EntityRelation) relations[i]).GetPKEntityFieldCore(0).ContainingObjectName);

                label += GetEntityTypeName(otherSideType);
                //if the relation is to many, add an "s"
                bool pluralize = ((EntityRelation) relations[i]).TypeOfRelation == RelationType.ManyToMany || ((EntityRelation) relations[i]).TypeOfRelation == RelationType.OneToMany;
                if (pluralize)
                {
                    label += "s ";
                }

                if (i < relations.Count - 1) // if this is not the last iteration
                {
                    label += pluralize ? " via" : " Via";
                }
            }

            return label;
        }

        /// <summary>
        /// Get the label desribing the filter input
        /// </summary>
        private static string GetFilterInputLabel(EntityType? type)
        {
            if (type == null)
            {
                return "A Filter";
            }

            return $"Selected {GetEntityTypeName(type.Value)}s";
        }

        /// <summary>
        /// The resizing of the top level task editor has changed
        /// </summary>
        private void OnResizeActionTaskEditor(object sender, EventArgs e)
        {
            FixFilterPickerWidth();
        }

        /// <summary>
        /// The edit conditions button has been clicked
        /// </summary>
        private void OnEditConditionsClick(object sender, EventArgs e)
        {
            using (ActionTaskEditorDialog dlg = new ActionTaskEditorDialog(actionTask, trigger, allTasks))
            {
                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    OnUICoreChange();
                }
            }
        }

        /// <summary>
        /// Validate that the task has everything it needs configured properly
        /// </summary>
        public void ValidateTasks(ICollection<MessageWithDetails> errors)
        {
            foreach (TaskEditor taskEditor in panelTaskEditor.Controls.OfType<TaskEditor>())
            {
                taskEditor.ValidateTask(errors);
            }
        }

        /// <summary>
        /// The filter input to the task is changing
        /// </summary>
        private void OnSelectedInputFilterNodeChanged(object sender, EventArgs e)
        {
            if (filterPicker.SelectedFilterNode != null)
            {
                // Save it so we can restore it later
                actionTask.Entity.InputFilterNodeID = filterPicker.SelectedFilterNode.FilterNodeID;

                // The exising input requires different messaging
                // if the selected filter is disabled
                usesDisabledFilter = filterPicker.SelectedFilterNode.Filter.State != (int) FilterState.Enabled &&
                                     filterPicker.SelectedFilterNodeId != existingInputId;
            }
            else
            {
                actionTask.Entity.InputFilterNodeID = 0;
                usesDisabledFilter = false;
            }

            ((TaskEditor) panelTaskEditor.Controls[0]).NotifyTaskInputChanged(this.trigger, (ActionTaskMode) actionTask.Entity.InputSource, GetInputType());
        }
    }
}
