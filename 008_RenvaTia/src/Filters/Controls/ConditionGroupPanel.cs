using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Customers;
using RenvaTia.Filters.Content.Conditions.Emails;
using RenvaTia.Filters.Content.Conditions.Notes;
using RenvaTia.Filters.Content.Conditions.OrderCharges;
using RenvaTia.Filters.Content.Conditions.OrderItems;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Filters.Content.Conditions.PaymentDetails;
using RenvaTia.Filters.Content.Conditions.Shipments;
using RenvaTia.Filters.Content.Editors;
using RenvaTia.UI;
using RenvaTia.UI.Utility;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// Panel for editing a conditions for a filter
    /// </summary>
    public class ConditionGroupPanel : UserControl
    {
        // The panel where all controls are placed. It is the only child of the ConditionGroupPanel, and it autoscrolls.
        ScrollablePanel conditionsPanel;

        // The filter content being edited
        FilterContent filterContent;

        // Raised when the content of any condition changes
        private EventHandler contentChanged;

        // Raised when the structure of the conditions changes
        private EventHandler structureChanged;

        private IContainer components;
        private ErrorProvider errorProvider;

        /// <summary>
        /// Adds a handler that is called when the content of the conditions changes
        /// </summary>
        public void AddContentChanged(EventHandler handler)
        {
            contentChanged += handler;
        }

        /// <summary>
        /// Removes a handler that was called when the content of the conditions changes
        /// </summary>
        public void RemoveContentChanged(EventHandler handler)
        {
            contentChanged -= handler;
        }

        /// <summary>
        /// Adds a handler that is called when the structure of the conditions changes
        /// </summary>
        public void AddStructureChanged(EventHandler handler)
        {
            structureChanged += handler;
        }

        /// <summary>
        /// Removes a handler that was called when the structure of the conditions changes
        /// </summary>
        public void RemoveStructureChanged(EventHandler handler)
        {
            structureChanged -= handler;
        }

        // Determines whether the conditionsPanel will be shown
        private bool conditionsPanelVisible = true;

        /// <summary>
        /// ConditionGroupPanel constructor
        /// </summary>
        public ConditionGroupPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ErrorProvider that tracks errors in the conditions panel
        /// </summary>
        public ErrorProvider ErrorIndicator
        {
            get { return this.errorProvider; }
        }

        /// <summary>
        /// Gets or sets whether the editors are shown.
        /// </summary>
        public bool ShowEditors
        {
            get
            {
                return this.conditionsPanelVisible;
            }
            set
            {
                this.conditionsPanelVisible = value;
                if (this.conditionsPanel != null)
                {
                    this.conditionsPanel.Visible = this.conditionsPanelVisible;
                }
            }
        }

        /// <summary>
        /// The total height of all the controls in the conditions panel
        /// </summary>
        public int TotalControlHeight
        {
            get
            {
                return conditionsPanel == null ? 0 : conditionsPanel.Controls.Cast<Control>().Sum(c => c.Height);
            }
        }

        /// <summary>
        /// Accesses the filter content being edited
        /// </summary>
        public FilterContent Definition
        {
            get { return this.filterContent; }
        }

        /// <summary>
        /// Validates the inputs on the form, and updates the filter node condition if valid. Errors are displayed in the
        /// error provider if invalid.
        /// </summary>
        public bool ApplyChanges()
        {
            if (conditionsPanel.Controls.Count == 0)
            {
                return false;
            }

            if (!ValidateChildren(ValidationConstraints.Visible))
            {
                return false;
            }

            filterContent.SetRootContainer(GetTopLevelContainer());
            return true;
        }

        /// <summary>
        /// Loads the given filter content for editing
        /// </summary>
        [ActionTiming]
        public void LoadContent(FilterContent containerToLoad)
        {
            if (containerToLoad == null)
            {
                throw new ArgumentNullException(nameof(containerToLoad));
            }

            this.filterContent = containerToLoad;

            // Make sure focus is removed from the menu and into the parent, otherwise this control is
            // likely to lose focus once this is removed and replaced with a new one.
            if (ContainsFocus)
            {
                Parent.Focus();
            }

            Cursor.Current = Cursors.WaitCursor;

            SuspendLayout();

            conditionsPanel = new ScrollablePanel();

            // Make the panel initially not visible so we don't get a painting when showing/laying it out
            conditionsPanel.Visible = false;

            conditionsPanel.SuspendLayout();

            conditionsPanel.Location = new Point(0, 0);
            conditionsPanel.Width = Width;
            conditionsPanel.Height = Height;
            conditionsPanel.Dock = DockStyle.Fill;
            AddContainerToPanel(containerToLoad.GetDefinition(), 0);

            conditionsPanel.AutoScroll = true;

            Point oldScrollPosition = new Point(0, 0);
            Panel oldPanel = null;

            // If there was a control previously - remember the old scroll position, and get rid of its events and remove it
            if (Controls.Count == 1)
            {
                oldPanel = (Panel) Controls[0];
                oldScrollPosition = new Point(-oldPanel.AutoScrollPosition.X, -oldPanel.AutoScrollPosition.Y);
            }

            Controls.Add(conditionsPanel);

            // resume layout before setting the scroll position, otherwise it might get reset to the default
            conditionsPanel.ResumeLayout();

            // Set the new scroll position before listening to the scroll event
            conditionsPanel.AutoScrollPosition = oldScrollPosition;
            conditionsPanel.AutoScrollMinSize = CalculateConditionPanelWidth(conditionsPanel);

            // Whenever the inner panel is re-laid out, fix the min-size
            conditionsPanel.Layout += OnConditionsPanelLayout;

            if (oldPanel != null)
            {
                RemoveConditionPanel(oldPanel);
            }

            // Resume layout and display
            ResumeLayout();

            conditionsPanel.Visible = conditionsPanelVisible;

            Cursor.Current = Cursors.Default;

            OnStructureChanged();
            OnContentChanged();
        }

        /// <summary>
        /// Remove and dispose all event handlers for the given panel and the panel itself
        /// </summary>
        private void RemoveConditionPanel(Panel panelToRemove)
        {
            // Dispose of all of its registered events
            panelToRemove.Controls.Cast<ConditionElementContainer>().ToList().ForEach(RemoveWrapperPanel);

            // Stop listening to events
            panelToRemove.Layout -= OnConditionsPanelLayout;

            // Remove the panel from our control and dispose of it
            Controls.Remove(panelToRemove);
            panelToRemove.Dispose();
        }

        /// <summary>
        /// Add the given container to the specified panel, at the specified indent level
        /// </summary>
        private void AddContainerToPanel(ConditionGroupContainer currentContainer, int indent)
        {
            // Add the first group
            AddConditionGroupToPanel(currentContainer.FirstGroup, indent);

            // If it's a join
            if (currentContainer.SecondGroup != null)
            {
                // Add the join editor
                ConditionGroupEditor joinEditor = new ConditionGroupEditor(currentContainer);
                AddEditorWrapper(joinEditor, indent);

                // Add the second group
                AddContainerToPanel(currentContainer.SecondGroup, indent + 1);
            }
        }

        /// <summary>
        /// Add the given ConditionGroup to the specified panel, at the specified indent level
        /// </summary>
        private void AddConditionGroupToPanel(ConditionGroup currentGroup, int indent)
        {
            // Add the group editor
            ConditionGroupJoinEditor groupEditor = new ConditionGroupJoinEditor(currentGroup);
            AddEditorWrapper(groupEditor, indent);

            // Add each of the conditions
            if (currentGroup.Conditions.Count > 0)
            {
                foreach (Condition condition in currentGroup.Conditions)
                {
                    AddConditionToPanel(condition, indent + 1);
                }
            }
            // If it's empty - we still to show an empty placeholder
            else
            {
                ConditionGroupLabelEditor placeholder = new ConditionGroupLabelEditor(currentGroup);

                AddEditorWrapper(placeholder, indent + 1);
            }
        }

        /// <summary>
        /// Add the given condition to the specified panel, at the specified indent level
        /// </summary>
        private void AddConditionToPanel(Condition conditionToAdd, int indent)
        {
            // Create the editor for the condition
            ConditionEditor editor = new ConditionEditor(conditionToAdd);

            // Wrap it for editing
            AddEditorWrapper(editor, indent);

            // If its a container condition - we have to add that too
            ContainerCondition cc = conditionToAdd as ContainerCondition;
            if (cc != null)
            {
                AddContainerToPanel(cc.Container, indent + 1);
            }
        }

        /// <summary>
        /// Add an editor element for the given condition, pre-indented, and with the wrapper panel
        /// </summary>
        private void AddEditorWrapper(ConditionElementControl editorToAdd, int indent)
        {
            int contolIndex = conditionsPanel.Controls.Count;
            AddEditorWrapper(contolIndex, editorToAdd, indent);
        }

        /// <summary>
        /// Add an editor element at the given control index, pre-indented, and with the wrapper panel
        /// </summary>
        private void AddEditorWrapper(int controlIndex, ConditionElementControl editorToAdd, int indent)
        {
            conditionsPanel.SuspendLayout();

            // Condition editors can morph into other conditions
            ConditionEditor conditionEditor = editorToAdd as ConditionEditor;
            if (conditionEditor != null)
            {
                conditionEditor.AddConditionChanged(OnMorphCondition);
            }

            editorToAdd.AddValueChanged(OnEditorValueChanged);

            ConditionElementContainer wrapper = new ConditionElementContainer(editorToAdd, indent);
            wrapper.Deleted += OnElementDeleted;
            wrapper.Inserted += OnElementInserted;
            wrapper.BranchToggled += OnAddGroup;
            wrapper.Dock = DockStyle.Top;

            // Docked controls are laid out in reverse order
            conditionsPanel.Controls.Add(wrapper);
            conditionsPanel.Controls.SetChildIndex(wrapper, GetReverseIndex(controlIndex));
            wrapper.TabIndex = controlIndex;

            UpdateEditPanelBackColor();

            conditionsPanel.ResumeLayout();
        }

        /// <summary>
        /// Stop listening to the events of the given wrapper panel, and remove and dispose it
        /// </summary>
        private void RemoveWrapperPanel(ConditionElementContainer wrapper)
        {
            wrapper.Deleted -= OnElementDeleted;
            wrapper.Inserted -= OnElementInserted;
            wrapper.BranchToggled -= OnAddGroup;

            wrapper.ConditionElementEditor.RemoveValueChanged(OnEditorValueChanged);

            ConditionEditor conditionEditor = wrapper.ConditionElementEditor as ConditionEditor;
            if (conditionEditor != null)
            {
                conditionEditor.RemoveConditionChanged(OnMorphCondition);
            }

            Controls.Remove(wrapper);
            wrapper.Dispose();
        }

        /// <summary>
        /// Create a default condition for the given entity target
        /// </summary>
        private Condition CreateConditionForEntityTarget(ConditionEntityTarget target)
        {
            switch (target)
            {
                case ConditionEntityTarget.Customer:
                    return new OrderCountCondition();
                case ConditionEntityTarget.Order:
                    return new OrderTotalCondition();
                case ConditionEntityTarget.OrderItem:
                    return new OrderItemSkuCondition();
                case ConditionEntityTarget.OrderCharge:
                    return new OrderChargeAmountCondition();
                case ConditionEntityTarget.PaymentDetail:
                    return new PaymentDetailLabelCondition();
                case ConditionEntityTarget.Shipment:
                    return new CarrierCondition();
                case ConditionEntityTarget.Note:
                    return new NoteTextCondition();
                case ConditionEntityTarget.Email:
                    return new EmailDateCondition();
                case ConditionEntityTarget.Printed:
                    return new PrintDateCondition();
                default:
                    throw new InvalidOperationException($"The condition entity target {target} is not supported.");
            }
        }

        /// <summary>
        /// Insert a new condition relative to the element whose insert button was clicked
        /// </summary>
        [ActionTiming]
        private void OnElementInserted(object sender, EventArgs e)
        {
            ConditionElementContainer sourceWrapper = (ConditionElementContainer) sender;

            int controlIndex = GetControlIndex(sourceWrapper);

            if (sourceWrapper.ConditionElementEditor is ConditionGroupEditor)
            {
                throw new InvalidOperationException("Conditions cannot be inserted on a group join.");
            }

            conditionsPanel.SuspendLayout();

            int indent = sourceWrapper.Indent;
            Condition newCondition = CreateConditionForEntityTarget(sourceWrapper.ConditionElementEditor.GetConditionElement().GetScopedEntityTarget());

            // If its a group editor - we add it to the end of the group
            ConditionGroupJoinEditor groupEditor = sourceWrapper.ConditionElementEditor as ConditionGroupJoinEditor;
            if (groupEditor != null)
            {
                ConditionElementContainer nextWrapper = (ConditionElementContainer) conditionsPanel.Controls[GetReverseIndex(controlIndex + 1)];

                // If the group was empty, its placeholder goes away
                ConditionGroupLabelEditor placeholder = nextWrapper.ConditionElementEditor as ConditionGroupLabelEditor;
                if (placeholder != null)
                {
                    conditionsPanel.Controls.Remove(nextWrapper);
                }

                groupEditor.GetConditionGroup().Conditions.Add(newCondition);
                indent++;

                controlIndex += GetContainerGroupControlCount(groupEditor.GetConditionGroup()) - 1;
            }

            // If its the placeholder of an empty group - the new condition replaces it
            ConditionGroupLabelEditor labelEditor = sourceWrapper.ConditionElementEditor as ConditionGroupLabelEditor;
            if (labelEditor != null)
            {
                labelEditor.GetConditionGroup().Conditions.Add(newCondition);
                RemoveWrapperPanel(sourceWrapper);
            }

            // If its a condition - we add it after the condition and any of its nested controls
            ConditionEditor conditionEditor = sourceWrapper.ConditionElementEditor as ConditionEditor;
            if (conditionEditor != null)
            {
                controlIndex += GetConditionControlCount(conditionEditor.GetCondition());

                ConditionGroup group = conditionEditor.GetCondition().ParentGroup;
                group.Conditions.Insert(group.Conditions.IndexOf(conditionEditor.GetCondition()) + 1, newCondition);
            }

            // Add the editor hidden, and show it once its in place
            ConditionEditor editor = new ConditionEditor(newCondition);
            editor.Visible = false;

            AddEditorWrapper(controlIndex, editor, indent);
            OnStructureChanged();
            conditionsPanel.ResumeLayout();

            // Now show it
            editor.Visible = true;
            editor.Focus();
            OnContentChanged();
        }

        /// <summary>
        /// A new group is to be joined to the group whose button was clicked
        /// </summary>
        private void OnAddGroup(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ConditionElementContainer sourceWrapper = (ConditionElementContainer) sender;
            int controlIndex = GetControlIndex(sourceWrapper);

            ConditionGroupJoinEditor groupEditor = (ConditionGroupJoinEditor) sourceWrapper.ConditionElementEditor;
            ConditionGroupContainer parentContainer = groupEditor.GetConditionGroup().ParentContainer;

            ConditionGroup newGroup = new ConditionGroup();

            conditionsPanel.SuspendLayout();

            if (parentContainer.SecondGroup != null)
            {
                // Create a new parent container that joins the new group with the existing container
                ConditionGroupContainer newParentContainer = new ConditionGroupContainer(newGroup);
                newParentContainer.ParentContainer = parentContainer.ParentContainer;
                newParentContainer.SecondGroup = parentContainer;

                ConditionGroupJoinEditor newGroupEditor = new ConditionGroupJoinEditor(newGroup);
                AddEditorWrapper(controlIndex, newGroupEditor, sourceWrapper.Indent);

                ConditionGroupLabelEditor placeholder = new ConditionGroupLabelEditor(newGroup);
                AddEditorWrapper(controlIndex + 1, placeholder, sourceWrapper.Indent + 1);

                ConditionGroupEditor joinEditor = new ConditionGroupEditor(newParentContainer);
                AddEditorWrapper(controlIndex + 2, joinEditor, sourceWrapper.Indent);

                // The existing container moves in a level
                FixIndent(controlIndex + 3, GetContainerControlCount(newParentContainer.SecondGroup), 1);
            }
            else
            {
                // The new group goes after the existing group
                controlIndex += GetContainerGroupControlCount(groupEditor.GetConditionGroup());
                parentContainer.SecondGroup = new ConditionGroupContainer(newGroup);

                // Add the join editor
                ConditionGroupEditor joinEditor = new ConditionGroupEditor(parentContainer);
                AddEditorWrapper(controlIndex, joinEditor, sourceWrapper.Indent);

                // Add the group editor
                ConditionGroupJoinEditor newGroupEditor = new ConditionGroupJoinEditor(newGroup);
                AddEditorWrapper(controlIndex + 1, newGroupEditor, sourceWrapper.Indent + 1);

                // Add the place holder
                ConditionGroupLabelEditor placeholder = new ConditionGroupLabelEditor(newGroup);
                AddEditorWrapper(controlIndex + 2, placeholder, sourceWrapper.Indent + 2);
            }

            UpdateButtons();
            OnStructureChanged();
            conditionsPanel.ResumeLayout();
            OnContentChanged();
        }

        /// <summary>
        /// Remove the element whose delete button was clicked
        /// </summary>
        [ActionTiming]
        private void OnElementDeleted(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            conditionsPanel.SuspendLayout();

            ConditionElementContainer sourceWrapper = (ConditionElementContainer) sender;
            int controlIndex = GetControlIndex(sourceWrapper);

            Control[] controlArray = new Control[conditionsPanel.Controls.Count];
            conditionsPanel.Controls.CopyTo(controlArray, 0);

            // Reverse the order so that it matches the display order
            Array.Reverse(controlArray);

            // If its a join editor - the second group goes away
            ConditionGroupEditor joinEditor = sourceWrapper.ConditionElementEditor as ConditionGroupEditor;
            if (joinEditor != null)
            {
                ConditionGroupContainer parentContainer = joinEditor.GetGroupContainer();
                int editorsToRemove = GetContainerControlCount(parentContainer.SecondGroup) + 1;
                parentContainer.SecondGroup = null;
                parentContainer.JoinType = ConditionJoinType.And;

                for (int route = controlIndex; editorsToRemove > 0; editorsToRemove--, route++)
                {
                    RemoveWrapperPanel((ConditionElementContainer) controlArray[route]);
                }
            }

            // If its a group editor
            ConditionGroupJoinEditor groupEditor = sourceWrapper.ConditionElementEditor as ConditionGroupJoinEditor;
            if (groupEditor != null)
            {
                ConditionGroup owningGroup = groupEditor.GetConditionGroup();
                ConditionGroupContainer owningContainer = owningGroup.ParentContainer;

                int numControls = GetContainerGroupControlCount(owningGroup) + 1; // + join

                // If the container has a second group, the second group takes the place of the removed one
                if (owningContainer.SecondGroup != null)
                {
                    ConditionGroupContainer secondContainer = owningContainer.SecondGroup;

                    if (owningContainer.ParentContainer != null)
                    {
                        owningContainer.ParentContainer.SecondGroup = owningContainer.SecondGroup;
                    }
                    else
                    {
                        owningContainer.SecondGroup = null;
                    }

                    for (int route = controlIndex; numControls > 0; numControls--, route++)
                    {
                        RemoveWrapperPanel((ConditionElementContainer) controlArray[route]);
                    }

                    // The second container moves out a level
                    FixIndent(controlIndex, GetContainerControlCount(secondContainer), -1);
                }
                else
                {
                    ConditionGroupContainer parentContainer = owningContainer.ParentContainer;

                    // It's the second group of its parent - the join goes away
                    parentContainer.SecondGroup = null;
                    parentContainer.JoinType = ConditionJoinType.And;

                    ConditionEditor parentConditionEditor = ((ConditionElementContainer) controlArray[controlIndex - 1]).ConditionElementEditor as ConditionEditor;

                    for (int route = controlIndex - 1; numControls > 0; numControls--, route++)
                    {
                        RemoveWrapperPanel((ConditionElementContainer) controlArray[route]);
                    }

                    if (parentConditionEditor != null && parentConditionEditor.GetCondition() is ContainerCondition)
                    {
                        ConditionGroup parentGroup = parentConditionEditor.GetCondition().ParentGroup;
                        parentGroup.Conditions.Remove(parentConditionEditor.GetCondition());
                        if (parentGroup.Conditions.Count == 0)
                        {
                            ConditionGroupLabelEditor groupPlaceholder = new ConditionGroupLabelEditor(parentGroup);
                            AddEditorWrapper(controlIndex - 1, groupPlaceholder, sourceWrapper.Indent - 1);
                        }
                    }
                }
            }

            // If its a condition
            ConditionEditor conditionEditor = sourceWrapper.ConditionElementEditor as ConditionEditor;
            if (conditionEditor != null)
            {
                ConditionGroup ownerGroup = conditionEditor.GetCondition().ParentGroup;

                conditionEditor.GetCondition().ParentGroup = null;

                // Remove the condition and all of its nested controls
                int conditionCount = GetConditionControlCount(conditionEditor.GetCondition());

                for (int route = controlIndex; conditionCount > 0; conditionCount--, route++)
                {
                    RemoveWrapperPanel((ConditionElementContainer) controlArray[route]);
                }

                // An empty group still shows a placeholder
                if (ownerGroup.Conditions.Count == 0)
                {
                    ConditionGroupLabelEditor newPlaceholder = new ConditionGroupLabelEditor(ownerGroup);
                    AddEditorWrapper(controlIndex, newPlaceholder, sourceWrapper.Indent);
                }
            }

            UpdateEditPanelBackColor();
            UpdateButtons();
            OnStructureChanged();
            conditionsPanel.ResumeLayout();
            OnContentChanged();
        }

        /// <summary>
        /// When an editor value changes, notify our listeners
        /// </summary>
        private void OnEditorValueChanged(object sender, EventArgs e)
        {
            OnContentChanged();
        }

        /// <summary>
        /// A condition editor is changing to another condition - add or remove the nested container editors
        /// </summary>
        private void OnMorphCondition(object sender, ConditionChangedEventArgs args)
        {
            ConditionElementContainer sourceWrapper = (ConditionElementContainer) ((ConditionEditor) sender).Parent;

            ContainerCondition sourceContainer = args.GetOldCondition() as ContainerCondition;
            ContainerCondition toContainer = args.GetNewCondition() as ContainerCondition;

            if (sourceContainer == null && toContainer == null)
            {
                return;
            }

            conditionsPanel.SuspendLayout();

            // Remove the editors of the old nested container
            if (sourceContainer != null)
            {
                int childIndex = conditionsPanel.Controls.IndexOf(sourceWrapper) - 1;
                ConditionGroupContainer childContainer = ((ConditionGroupJoinEditor) ((ConditionElementContainer) conditionsPanel.Controls[childIndex]).ConditionElementEditor).GetConditionGroup().ParentContainer;

                Control[] controlArray = new Control[conditionsPanel.Controls.Count];
                conditionsPanel.Controls.CopyTo(controlArray, 0);

                int count = GetContainerControlCount(childContainer);
                for (int route = childIndex; count > 0; count--, route--)
                {
                    RemoveWrapperPanel((ConditionElementContainer) controlArray[route]);
                }
            }

            // Add the editors of the new nested container
            if (toContainer != null)
            {
                int controlIndex = GetControlIndex(sourceWrapper);
                ConditionGroupJoinEditor groupEditor = new ConditionGroupJoinEditor(toContainer.Container.FirstGroup);
                AddEditorWrapper(controlIndex + 1, groupEditor, sourceWrapper.Indent + 1);

                ConditionGroupLabelEditor placeholder = new ConditionGroupLabelEditor(toContainer.Container.FirstGroup);
                AddEditorWrapper(controlIndex + 2, placeholder, sourceWrapper.Indent + 2);
            }

            UpdateEditPanelBackColor();
            UpdateButtons();
            OnStructureChanged();
            conditionsPanel.ResumeLayout();
            sourceWrapper.Focus();
        }

        /// <summary>
        /// Get the top level container being edited
        /// </summary>
        private ConditionGroupContainer GetTopLevelContainer()
        {
            return ((ConditionGroupJoinEditor) ((ConditionElementContainer) conditionsPanel.Controls[conditionsPanel.Controls.Count - 1]).ConditionElementEditor).GetConditionGroup().ParentContainer;
        }

        /// <summary>
        /// Update the alternating back colors and the tab order of all the editors
        /// </summary>
        private void UpdateEditPanelBackColor()
        {
            int alternateRow = conditionsPanel.Controls.Count % 2;

            Color backColor;
            Color alternateColor;

            if (IsInTabPage() && Selteza.Shared.Utility.DisplayUtility.IsThemed)
            {
                backColor = Color.White;
                alternateColor = Color.FromArgb(249, 249, 252);
            }
            else
            {
                backColor = Color.Transparent;

                if (Environment.OSVersion.Version.Major >= 6 || !(Parent is FilterEditor))
                {
                    alternateColor = Color.FromArgb(249, 249, 252);
                }
                else
                {
                    alternateColor = GraphicsHelper.Lighten(SystemColors.Control, 0.4);
                }
            }

            for (int i = 0; i < conditionsPanel.Controls.Count; i++)
            {
                conditionsPanel.Controls[i].BackColor = i % 2 == alternateRow ? alternateColor : backColor;
                conditionsPanel.Controls[i].TabIndex = conditionsPanel.Controls.Count - i;
            }
        }

        /// <summary>
        /// Determines if this control is hosted within a tab page
        /// </summary>
        private bool IsInTabPage()
        {
            for (Control parent = Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Get the display index of the given wrapper. The controls are docked top, so they are in reverse order.
        /// </summary>
        private int GetControlIndex(ConditionElementContainer wrapper)
        {
            return conditionsPanel.Controls.Count - 1 - conditionsPanel.Controls.IndexOf(wrapper);
        }

        /// <summary>
        /// Get the child index of the given display index
        /// </summary>
        private int GetReverseIndex(int controlIndex)
        {
            if (controlIndex < conditionsPanel.Controls.Count)
            {
                return conditionsPanel.Controls.Count - 1 - controlIndex;
            }

            return 0;
        }

        /// <summary>
        /// The inner panel has been laid out, fix its min-size
        /// </summary>
        private void OnConditionsPanelLayout(object sender, LayoutEventArgs e)
        {
            Panel panel = (Panel) sender;
            Size minSize = CalculateConditionPanelWidth(panel);
            panel.AutoScrollMinSize = minSize;
        }

        /// <summary>
        /// Calculate the minimum scroll size of the panel based on the widest control
        /// </summary>
        private Size CalculateConditionPanelWidth(Panel panel)
        {
            int width = 0;

            foreach (Control control in panel.Controls)
            {
                width = Math.Max(width, control.MinimumSize.Width);
            }

            return new Size(width, 0);
        }

        /// <summary>
        /// Calcuate how many wrapper panels are in the specified container group
        /// </summary>
        private int GetConditionControlCount(Condition conditionForCount)
        {
            int control = 1; // Condition itself

            ConditionGroupContainer child = (conditionForCount as ContainerCondition)?.Container;

            if (child == null)
            {
                return control; // we're done
            }

            control += GetContainerControlCount(child);
            return control;
        }

        /// <summary>
        /// Calcuate how many wrapper panels are in the specified groupContainer container group
        /// </summary>
        private int GetContainerGroupControlCount(ConditionGroup groupContainer)
        {
            int control = 1; // Group itself

            // If the group is empty add the placeholder condition
            if (groupContainer.Conditions.Count == 0)
            {
                control++;
            }
            else
            {
                foreach (Condition condition in groupContainer.Conditions)
                {
                    control += GetConditionControlCount(condition);
                }
            }

            return control;
        }

        /// <summary>
        /// Calcuate how many wrapper panels are in the specified groupContainer container
        /// </summary>
        private int GetContainerControlCount(ConditionGroupContainer groupContainer)
        {
            // First group always exists
            int count = GetContainerGroupControlCount(groupContainer.FirstGroup);

            // If its a join - we need to add the join editor and the second group
            if (groupContainer.SecondGroup != null)
            {
                count++; // join control

                // Get the second group count
                count = count + GetContainerControlCount(groupContainer.SecondGroup);
            }

            return count;
        }

        /// <summary>
        /// Alter the indent of all controls below the given index for the specified count - the count should
        /// ignore any nested conditions between controls, as they have already been fixed
        /// </summary>
        private void FixIndent(int controlIndex, int count, int indentDelta)
        {
            // it's built reverse (last condition first because it places them at the top of the z index)
            int route = (conditionsPanel.Controls.Count - 1) - controlIndex;

            for (; route >= 0 && count > 0; count--, route--)
            {
                ((ConditionElementContainer) conditionsPanel.Controls[route]).Indent = ((ConditionElementContainer) conditionsPanel.Controls[route]).Indent + indentDelta;
            }
        }

        /// <summary>
        /// Update the buttons of all the editors
        /// </summary>
        private void UpdateButtons()
        {
            foreach (ConditionElementContainer editWrapper in conditionsPanel.Controls)
            {
                editWrapper.UpdateButtons();
            }
        }

        /// <summary>
        /// Raise the content changed event
        /// </summary>
        private void OnContentChanged()
        {
            if (contentChanged != null)
            {
                contentChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raise the structure changed event
        /// </summary>
        private void OnStructureChanged()
        {
            if (structureChanged != null)
            {
                structureChanged(this, EventArgs.Empty);
            }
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

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new ErrorProvider(this.components);
            ((ISupportInitialize) this.errorProvider).BeginInit();
            this.SuspendLayout();
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // ConditionGroupPanel
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ConditionGroupPanel";
            this.Size = new Size(197, 201);
            ((ISupportInitialize) this.errorProvider).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Panel for holding the editing panels.
        /// </summary>
        private class ScrollablePanel : Panel
        {
            /// <summary>
            /// Override so that when it is focused it does not attempt to scroll the selected control to the top
            /// of its layout, which would scroll it up and get rid of our heading.
            /// </summary>
            protected override Point ScrollToControl(Control activeControl)
            {
                return new Point(AutoScrollPosition.X, AutoScrollPosition.Y);
            }
        }
    }
}
