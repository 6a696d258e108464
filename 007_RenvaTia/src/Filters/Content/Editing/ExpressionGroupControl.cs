using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandRibbon;
using RenvaTia.ApplicationCore;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model;
using RenvaTia.Users;
using RenvaTia.Data.Caching;
using RenvaTia.Users.Security;
using RenvaTia.Filters;
using RenvaTia.Data.Administration;
using RenvaTia.ApplicationCore.Appearance;
using System.Linq;

namespace RenvaTia.Filters.Content.Editing
{
	/// <summary>
	/// Container for a group of expressions in the filter editor
	/// </summary>
	public partial class ExpressionGroupControl : UserControl
	{
		// Raised when the content of the control has changed
		private EventHandler contentChanged;

		// Raised when the content of the control has changed
		public event EventHandler ContentChanged
		{
			add { contentChanged += value; }
			remove { contentChanged -= value; }
		}

		// Raised when the height of the control has changed
		private EventHandler heightChanged;

		// Raised when the height of the control has changed
		public event EventHandler HeightChanged
		{
			add { heightChanged += value; }
			remove { heightChanged -= value; }
		}

		// Panel that holds the expression controls
		private Panel groupPanel;

		// Filter we are editing
		private FilterEditingController controller;

		// Indicates if the expressions UI is visible
		private bool expressionVisible = true;

		/// <summary>
		/// Constructor
		/// </summary>
		public ExpressionGroupControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets the error provider of the control
		/// </summary>
		public ErrorProvider ErrorProvider
		{
			get { return errors; }
		}

		/// <summary>
		/// Indicates if the expressions UI is visible
		/// </summary>
		public bool UIVisible
		{
			get
			{
				return expressionVisible;
			}
			set
			{
				expressionVisible = value;
				if (groupPanel != null)
				{
					groupPanel.Visible = expressionVisible;
				}
			}
		}

		/// <summary>
		/// Total height of the expression controls
		/// </summary>
		public int ConsoleHeight
		{
			get
			{
				if (groupPanel == null)
				{
					return 0;
				}

				// Sums every row's height, so a panel that has not yet been laid out still reports
				// the total its rows will need.
				return groupPanel.Controls.Cast<Control>().Sum(c => c.Height);
			}
		}

        /// <summary>
        ///  Gets the filter that we are editing
        /// </summary>
        public FilterEditingController Controller
        {
            get { return controller; }
        }

		/// <summary>
		/// Validates the expressions and then incorporates the configued layout into the definition of the filter
		/// </summary>
		public new bool Validate()
		{
			// An editor with no rows has no root container for GetFilterLayout to read, so it
			// fails validation without touching the controller.
			if (groupPanel.Controls.Count == 0)
			{
				return false;
			}

			// Only visible children are checked, so rows hidden by UIVisible are not validated.
			if (!ValidateChildren(ValidationConstraints.Visible))
			{
				return false;
			}

			controller.UpdateDefinitionFromLayout(GetFilterLayout());

			return true;
		}

        /// <summary>
        /// Initialize the control to begin editing the given filter
        /// </summary>
        public void PrepareForEditing(FilterEditingController controller)
		{
			if (controller == null)
			{
				throw new ArgumentNullException("controller");
			}

			this.controller = controller;

			// Moves focus out before the old panel is removed and disposed, so a focused row is
			// never disposed while it still holds focus.
			if (ContainsFocus)
			{
				Parent.Focus();
			}

			Cursor.Current = Cursors.WaitCursor;

			SuspendLayout();

			// The new panel stays hidden while its rows are built, so the user never sees it half
			// filled.
			groupPanel = new ScrollableFlowLayout();
			groupPanel.Visible = false;

			groupPanel.SuspendLayout();

			groupPanel.Location = new Point(0, 0);
			groupPanel.Width = Width;
			groupPanel.Height = Height;

			groupPanel.Dock = DockStyle.Fill;

			// Build the initial controls from the layout
			AppendLayout(controller.Layout, 0);

			groupPanel.AutoScroll = true;

			// Replacing something
			Point replaceScroll = new Point(0,0);
			Panel replacePanel = null;

			// Save the scroll position of what we are replacing
			if (Controls.Count == 1)
			{
				replacePanel = (Panel) Controls[0];

				Point scroll = replacePanel.AutoScrollPosition;
				replaceScroll = new Point(-scroll.X, -replacePanel.AutoScrollPosition.Y);
			}

			Controls.Add(groupPanel);

			// Do the layout
			groupPanel.ResumeLayout();

            // Now that we've performed the layout, we can tell the panel to scroll to its previous position
            groupPanel.AutoScrollPosition = replaceScroll;

			// So it will layout children properly (once auto-min-size was set by them doing their layout first)
			groupPanel.AutoScrollMinSize = GetAutoScrollMinSize(groupPanel);

			// So it will keep children laid out properly when they are added
			groupPanel.Layout += OnGroupPanelLayout;

			// There was something there to replace.  Dispose of it only AFTER everything else is set up
			if (replacePanel != null)
			{
				RemoveLayout(replacePanel);
			}

			ResumeLayout();

			groupPanel.Visible = expressionVisible;
			Cursor.Current = Cursors.Default;

			OnHeightChanged();
			OnContentChanged();
		}

		/// <summary>
		/// Remove all controls that are shown within this panel
		/// </summary>
		private void RemoveLayout(Panel panel)
		{
			// The rows are copied into a list first, because RemoveLayout takes each one out of
			// the collection being walked.
			var controls = panel.Controls.Cast<ExpressionControl>().ToList();

			// This unhooks and disposes the rows through groupPanel, so it relies on the panel
			// given here being the one groupPanel points at.
			controls.ForEach(RemoveLayout);

			panel.Layout -= OnGroupPanelLayout;
			Controls.Remove(panel);
			panel.Dispose();
		}

		/// <summary>
		/// Append new control editors for every expression in the given group
		/// </summary>
		private void AppendLayout(ExpressionGroup group, int level)
		{
			// Row order for a group is: first container, then a split row, then the second group
			// one level deeper. Second groups chain this way, so each extra group is indented one
			// more level.
			AppendLayout(group.FirstGroup, level);

			if (group.SecondGroup != null)
			{
				ExpressionGroupEditor line = new ExpressionGroupEditor(group);
				AppendLayout(line, level);
	
				// Handle the rest
				AppendLayout(group.SecondGroup, level + 1);
			}
		}

		/// <summary>
		/// Append new control editors for every expression in the given container
		/// </summary>
		private void AppendLayout(ExpressionContainer container, int level)
		{
			ExpressionContainerEditor line = new ExpressionContainerEditor(container);
			AppendLayout(line, level);

			// An empty container still gets a placeholder row, which is where the user clicks to
			// add the first condition. GetExpressionCount counts that row too.
			if (container.Conditions.Count > 0)
			{
				foreach (Expression condition in container.Conditions)
				{
					AppendLayout(condition, level + 1);
				}
			}
			else
			{
				ExpressionEmptyEditor empty = new ExpressionEmptyEditor(container);
				AppendLayout(empty, level + 1);
			}
		}

		/// <summary>
		/// Append a new Expression (and any children) to the UI
		/// </summary>
		private void AppendLayout(Expression condition, int level)
		{
			ExpressionConditionEditor line = new ExpressionConditionEditor(condition);
			AppendLayout(line, level);

			// A condition that embeds a container is followed by that container's rows, one level
			// deeper.
			ExpressionEmbeddable embeddable = condition as ExpressionEmbeddable;
			if (embeddable != null)
			{
				AppendLayout(embeddable.Container, level + 1);
			}
		}

		/// <summary>
		/// Adds the newly created editor into the UI
		/// </summary>
		private void AppendLayout(ExpressionControlEditor line, int level)
		{
			// New editors go at the end
			int index = groupPanel.Controls.Count;

			// An editor index equal to the row count means append at the end. GetEditorIndex(int)
			// maps it to child index 0.
			AppendLayout(index, line, level);
		}

		/// <summary>
		/// Create the control, and add it to the UI at the given location
		/// </summary>
		private void AppendLayout(int index, ExpressionControlEditor line, int level)
		{
			// Suspend everything while we do development so we don't get flicker
			groupPanel.SuspendLayout();

			ExpressionConditionEditor conditionLine = line as ExpressionConditionEditor;
			if (conditionLine != null)
			{
				conditionLine.ConditionChanged += OnConditionChanged;
			}

			line.ContentChanged += OnEditorContentChanged;

			ExpressionControl control = new ExpressionControl(line, level);

			control.DeleteClicked += OnDeleteClicked;
			control.AddClicked += OnAddClicked;
			control.NewGroupClicked += OnNewGroupClicked;

			control.Dock = DockStyle.Top;

			groupPanel.Controls.Add(control);
			// Rows are docked to the top, so the last child is drawn first and child index runs
			// opposite to editor order. For example, with 5 rows, editor index 1 becomes child
			// index 3.
			groupPanel.Controls.SetChildIndex(control, GetEditorIndex(index));

			// ColorizeExpressionControls just below resets every row's TabIndex, so this value is
			// replaced straight away.
			control.TabIndex = index;

			ColorizeExpressionControls();

			// resume the layout and have it update
			groupPanel.ResumeLayout();
		}

		/// <summary>
		/// Remove the given expression control from the UI
		/// </summary>
		private void RemoveLayout(ExpressionControl control)
		{
			control.DeleteClicked -= OnDeleteClicked;
			control.AddClicked -= OnAddClicked;
			control.NewGroupClicked -= OnNewGroupClicked;

			control.Editor.ContentChanged -= OnEditorContentChanged;

			ExpressionConditionEditor conditionEditor = control.Editor as ExpressionConditionEditor;
			if (conditionEditor != null)
			{
				conditionEditor.ConditionChanged -= OnConditionChanged;
			}

			groupPanel.Controls.Remove(control);

			control.Dispose();
		}

		/// <summary>
		/// Create the default condition for the given entity target
		/// </summary>
		private Expression CreateCondition(ConditionEntityTarget target)
		{
			switch (target)
			{
				case ConditionEntityTarget.Order:
					return new OrderCondition();

				case ConditionEntityTarget.Customer:
					return new CustomerCondition();

				case ConditionEntityTarget.Shipment:
					return new ShipmentCondition();

				case ConditionEntityTarget.Store:
					return new StoreCondition();

				case ConditionEntityTarget.Email:
					return new EmailCondition();

				case ConditionEntityTarget.OrderItem:
					return new OrderItemCondition();

				case ConditionEntityTarget.OrderCharge:
					return new OrderChargeCondition();

				case ConditionEntityTarget.Note:
					return new NoteCondition();

				case ConditionEntityTarget.PaymentDetail:
					return new PaymentDetailCondition();

				default:
					throw new InvalidOperationException(string.Format("Unhandled entity target {0}.", target));
			}
		}

		/// <summary>
		/// Add-Clicked event in one of the nodes.  That means add a new condition after the current one.
		/// </summary>
		private void OnAddClicked(object sender, EventArgs e)
		{
			// The control that was clicked
			ExpressionControl control = (ExpressionControl) sender;

			int index = GetEditorIndex(control);

			if (control.Editor is ExpressionGroupEditor)
			{
				throw new InvalidOperationException("Cannot add conditions to a group editor.");
			}

			groupPanel.SuspendLayout();

			int indentation = control.Indentation;

			Expression condition = CreateCondition(control.Editor.ConditionElement.GetScopedEntityTarget());

			// Clicked on the header of a container, so the condition goes at the end of the container
			ExpressionContainerEditor containerEditor = control.Editor as ExpressionContainerEditor;
			if (containerEditor != null)
			{
				// The row right after a container header is either its empty placeholder or its
				// first condition.
				ExpressionControl nextControl = (ExpressionControl) groupPanel.Controls[GetEditorIndex(index + 1)];

				// The empty placeholder is no longer needed
				ExpressionEmptyEditor emptyEditor = nextControl.Editor as ExpressionEmptyEditor;
				if (emptyEditor != null)
				{
					groupPanel.Controls.Remove(nextControl);
				}

				containerEditor.Container.Conditions.Add(condition);

				indentation++;

				// The new condition goes after the container's last row. The count now includes
				// the condition just added and no longer includes a placeholder, hence the minus
				// one. For example, a header with 2 conditions at index 4 gives 4 + 4 - 1 = 7.
				index += GetExpressionCount(containerEditor.Container) - 1;
			}

			// Clicked on the empty placeholder, which gets replaced
			ExpressionEmptyEditor clickedEmpty = control.Editor as ExpressionEmptyEditor;
			if (clickedEmpty != null)
			{
				// The placeholder's index is the insertion point. It is removed before the insert,
				// so the new row takes its place.
				clickedEmpty.Container.Conditions.Add(condition);

				RemoveLayout(control);
			}

			// Clicked on a condition, so the new one goes right after it
			ExpressionConditionEditor conditionEditor = control.Editor as ExpressionConditionEditor;
			if (conditionEditor != null)
			{
				// This skips past any embedded rows of the clicked condition, so the new one does
				// not land inside its child container.
				index += GetExpressionCount(conditionEditor.Condition);

				ExpressionContainer parentContainer = conditionEditor.Condition.ParentContainer;
				parentContainer.Conditions.Insert(parentContainer.Conditions.IndexOf(conditionEditor.Condition) + 1, condition);
			}

			ExpressionConditionEditor newEditor = new ExpressionConditionEditor(condition);
			// The new editor stays hidden until layout resumes, so it does not flash at a
			// half-finished position.
			newEditor.Visible = false;

			AppendLayout(index, newEditor, indentation);

			OnHeightChanged();

			groupPanel.ResumeLayout();

			newEditor.Visible = true;
			newEditor.Focus();

			OnContentChanged();
		}

		/// <summary>
		/// We need to create a new group based on the selected container
		/// </summary>
		private void OnNewGroupClicked(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// The control that was clicked
			ExpressionControl control = (ExpressionControl) sender;

			int index = GetEditorIndex(control);

			ExpressionContainerEditor containerEditor = (ExpressionContainerEditor) control.Editor;
			ExpressionGroup group = containerEditor.Container.ParentContainer;

			ExpressionContainer newContainer = new ExpressionContainer();

			groupPanel.SuspendLayout();

			// When a second group already exists, the new group is put in front of this one and
			// this group becomes its second group. Everything below it then moves one level in.
			if (group.SecondGroup != null)
			{
				// The new group goes in front of the existing one
				ExpressionGroup newGroup = new ExpressionGroup(newContainer);
				newGroup.ParentContainer = group.ParentContainer;
				if (group.ParentContainer != null)
				{
					group.ParentContainer.SecondGroup = newGroup;
				}
				newGroup.SecondGroup = group;

				ExpressionContainerEditor newHeaderEditor = new ExpressionContainerEditor(newContainer);
				AppendLayout(index, newHeaderEditor, control.Indentation);

				ExpressionEmptyEditor newEmptyEditor = new ExpressionEmptyEditor(newContainer);
				AppendLayout(index + 1, newEmptyEditor, control.Indentation + 1);

				ExpressionGroupEditor newSplit = new ExpressionGroupEditor(newGroup);
				AppendLayout(index + 2, newSplit, control.Indentation);

				// Everything that was already there moves one level in
				AdjustIndentation(index + 3, GetExpressionCount(newGroup.SecondGroup), 1);
			}
			else
			{
				// The new group goes after the container
				index += GetExpressionCount(containerEditor.Container);

				group.SecondGroup = new ExpressionGroup(newContainer);

				ExpressionGroupEditor newSplit = new ExpressionGroupEditor(group);
				AppendLayout(index, newSplit, control.Indentation);

				ExpressionContainerEditor newHeaderEditor = new ExpressionContainerEditor(newContainer);
				AppendLayout(index + 1, newHeaderEditor, control.Indentation + 1);

				ExpressionEmptyEditor newEmptyEditor = new ExpressionEmptyEditor(newContainer);
				AppendLayout(index + 2, newEmptyEditor, control.Indentation + 2);
			}

			RefreshExpressionControls();

			OnHeightChanged();

			groupPanel.ResumeLayout();

			OnContentChanged();
		}

        /// <summary>
        /// Delete-Clicked event in one of the nodes.  Removes the node and everything that belongs to it.
        /// </summary>
        private void OnDeleteClicked(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			groupPanel.SuspendLayout();

            // The control that was clicked
            ExpressionControl clickedExpressionControl = (ExpressionControl) sender;

			int index = GetEditorIndex(clickedExpressionControl);

			// Capture the controls in editor order, so that as we remove them from the UI, we aren't changing what we have to remove
			Control[] controlArray = new Control[groupPanel.Controls.Count];
			groupPanel.Controls.CopyTo(controlArray, 0);
			Array.Reverse(controlArray);

			// Removing a split removes the whole second group
			ExpressionGroupEditor groupEditor = clickedExpressionControl.Editor as ExpressionGroupEditor;
			if (groupEditor != null)
			{
				ExpressionGroup group = groupEditor.Group;

				// The count covers the split row plus every row of the second group.
				int removeCount = GetExpressionCount(group.SecondGroup) + 1;

				group.SecondGroup = null;
				// With no second group left, the join type is reset so that no stale Or is kept.
				group.JoinType = JoinType.And;

				int removeStart = index;
				while (removeCount > 0)
				{
					RemoveLayout((ExpressionControl) controlArray[removeStart]);

					removeCount--;
					removeStart++;
				}
			}

			// Removing a container
			ExpressionContainerEditor containerEditor = clickedExpressionControl.Editor as ExpressionContainerEditor;
			if (containerEditor != null)
			{
				ExpressionContainer container = containerEditor.Container;
				ExpressionGroup group = container.ParentContainer;

				int removeCount = GetExpressionCount(container) + 1;

				if (group.SecondGroup != null)
				{
					ExpressionGroup secondGroup = group.SecondGroup;

					if (group.ParentContainer != null)
					{
						// If this isn't the top-level group, the second group replaces this group
						group.ParentContainer.SecondGroup = group.SecondGroup;
					}
					else
					{
						// We are the top level group
						group.SecondGroup = null;
					}

					int removeStart = index;
					while (removeCount > 0)
					{
						RemoveLayout((ExpressionControl) controlArray[removeStart]);

						removeCount--;
						removeStart++;
					}

					// What was left moves one level out
					AdjustIndentation(index, GetExpressionCount(secondGroup), -1);
				}
				else
				{
					// This is the last group in a chain, or the only group of an embedded
					// container, so the split or embedding condition just above it is removed as
					// well. Removal starts one row earlier for that reason.
					ExpressionGroup parentGroup = group.ParentContainer;
					parentGroup.SecondGroup = null;
					parentGroup.JoinType = JoinType.And;

					// The row above is either a split, which is removed with the container, or the
					// condition that embeds it.
					ExpressionControl previousControl = (ExpressionControl) controlArray[index - 1];
					ExpressionConditionEditor previousEditor = previousControl.Editor as ExpressionConditionEditor;

					int removeStart = index - 1;
					while (removeCount > 0)
					{
						RemoveLayout((ExpressionControl) controlArray[removeStart]);

						removeCount--;
						removeStart++;
					}

					// The embedding condition goes with it
					if (previousEditor != null && previousEditor.Condition is ExpressionEmbeddable)
					{
						ExpressionContainer parentContainer = previousEditor.Condition.ParentContainer;
						parentContainer.Conditions.Remove(previousEditor.Condition);

						if (parentContainer.Conditions.Count == 0)
						{
							ExpressionEmptyEditor emptyEditor = new ExpressionEmptyEditor(parentContainer);
							AppendLayout(index - 1, emptyEditor, clickedExpressionControl.Indentation - 1);
						}
					}
				}
			}

			// Removing a single condition
			ExpressionConditionEditor conditionEditor = clickedExpressionControl.Editor as ExpressionConditionEditor;
			if (conditionEditor != null)
			{
				ExpressionContainer container = conditionEditor.Condition.ParentContainer;
				// This detaches the condition from its container. The emptiness check below
				// depends on it having been removed from Conditions.
				conditionEditor.Condition.ParentContainer = null;

				// This covers the condition and every row it embeds.
				int removeCount = GetExpressionCount(conditionEditor.Condition);

				int removeStart = index;
				while (removeCount > 0)
				{
					RemoveLayout((ExpressionControl) controlArray[removeStart]);

					removeCount--;
					removeStart++;
				}

				// An empty container shows the placeholder
				if (container.Conditions.Count == 0)
				{
					ExpressionEmptyEditor emptyEditor = new ExpressionEmptyEditor(container);
					AppendLayout(index, emptyEditor, clickedExpressionControl.Indentation);
				}
			}

			ColorizeExpressionControls();
			RefreshExpressionControls();

			OnHeightChanged();

			groupPanel.ResumeLayout();

			OnContentChanged();
		}

		/// <summary>
		/// The content of one of the editors has changed
		/// </summary>
		private void OnEditorContentChanged(object sender, EventArgs e)
		{
			OnContentChanged();
		}

		/// <summary>
		/// The condition of a condition editor was changed.  Embedded containers have to be removed or added.
		/// </summary>
		private void OnConditionChanged(object sender, ConditionChangedEventArgs e)
		{
			ExpressionConditionEditor editor = (ExpressionConditionEditor) sender;
			ExpressionControl control = (ExpressionControl) editor.Parent;

			ExpressionEmbeddable oldEmbeddable = e.OldCondition as ExpressionEmbeddable;
			ExpressionEmbeddable newEmbeddable = e.NewCondition as ExpressionEmbeddable;

			if (oldEmbeddable == null && newEmbeddable == null)
			{
				return;
			}

			groupPanel.SuspendLayout();

			// Remove what the old condition had embedded
			if (oldEmbeddable != null)
			{
				// The embedded rows follow the condition in editor order, which sits at lower
				// child indexes. The walk below therefore goes down through the child indexes.
				int childIndex = groupPanel.Controls.IndexOf(control) - 1;

				ExpressionControl childControl = (ExpressionControl) groupPanel.Controls[childIndex];
				ExpressionGroup childGroup = ((ExpressionContainerEditor) childControl.Editor).Container.ParentContainer;

				Control[] controlArray = new Control[groupPanel.Controls.Count];
				groupPanel.Controls.CopyTo(controlArray, 0);

				int removeCount = GetExpressionCount(childGroup);

				int removeStart = childIndex;
				while (removeCount > 0)
				{
					RemoveLayout((ExpressionControl) controlArray[removeStart]);

					removeCount--;
					removeStart--;
				}
			}

			// Show what the new condition embeds
			if (newEmbeddable != null)
			{
				int index = GetEditorIndex(control);

				ExpressionContainerEditor headerEditor = new ExpressionContainerEditor(newEmbeddable.Container.FirstGroup);
				AppendLayout(index + 1, headerEditor, control.Indentation + 1);

				ExpressionEmptyEditor emptyEditor = new ExpressionEmptyEditor(newEmbeddable.Container.FirstGroup);
				AppendLayout(index + 2, emptyEditor, control.Indentation + 2);
			}

			ColorizeExpressionControls();
			RefreshExpressionControls();

			OnHeightChanged();

			groupPanel.ResumeLayout();

			control.Focus();
		}

		/// <summary>
		/// Get the root group of the layout that was created by the user
		/// </summary>
		private ExpressionGroup GetFilterLayout()
		{
			// The root container is the last one
			ExpressionControl expression = (ExpressionControl) groupPanel.Controls[groupPanel.Controls.Count - 1];
			return ((ExpressionContainerEditor) expression.Editor).Container.ParentContainer;
		}

		/// <summary>
        /// Update and colorize all the ExpressionControls
        /// </summary>
        private void ColorizeExpressionControls()
        {
            // The stripe phase is tied to the row count, so the topmost row in editor order always
            // has the same shade, however many rows there are.
            int startState = groupPanel.Controls.Count % 2;

            Color white;
            Color gray;
            if (IsOnTabPage() && RenderingManager.IsEnabled)
            {
                white = Color.White;
                gray = Color.FromArgb(249, 249, 252);
            }
            else
            {
                white = Color.Transparent;

                // Major version 6 and above are Windows Vista and later.
                if (Environment.OSVersion.Version.Major >= 6 || !(Parent is ExpressionConsoleControl))
                {
                    gray = Color.FromArgb(249, 249, 252);
                }
                else
                {
                    gray = System.Drawing.SystemColors.Control.Lerp(0.4);
                }
            }

            for (int i = 0; i < groupPanel.Controls.Count; i++)
            {
                groupPanel.Controls[i].BackColor = (i % 2 == startState) ? gray : white;
                // Tab order follows editor order from top to bottom, the reverse of child order.
                groupPanel.Controls[i].TabIndex = groupPanel.Controls.Count - i;
            }
        }

        /// <summary>
		/// Indicates if this is on a tab page or not
		/// </summary>
		private bool IsOnTabPage()
		{
			Control parent = Parent;
			while (parent != null)
			{
				if (parent is TabPage)
				{
					return true;
				}

				parent = parent.Parent;
			}

			return false;
		}

		/// <summary>
		/// Gets the zero-based index of the given expression control.  Controls are docked to the top, so they
		/// are stored in reverse order.
		/// </summary>
		private int GetEditorIndex(ExpressionControl editor)
		{
			// Maps a child's position to editor order. A control that is not found gives IndexOf =
			// -1, which turns into Count, out of range.
			return groupPanel.Controls.Count - 1 - groupPanel.Controls.IndexOf(editor);
		}

        /// <summary>
        /// Gets the child index of the given editor index
        /// </summary>
        private int GetEditorIndex(int editorIndex)
        {
            // An index at or past the end maps to child 0, which is the bottom-most docked row.
            if (editorIndex >= groupPanel.Controls.Count)
            {
                return 0;
            }

            return groupPanel.Controls.Count - 1 - editorIndex;
        }

		/// <summary>
		/// A layout event happened on one of our panels.  We need to make sure the auto-scroll
		/// min size is always up-to-date so we continue laying out properly
		/// </summary>
		private void OnGroupPanelLayout(object sender, LayoutEventArgs e)
		{
			Panel panel = (Panel)sender;

			Size size = GetAutoScrollMinSize(panel);

			panel.AutoScrollMinSize = size;
		}

		/// <summary>
		/// Gets the minimum auto-scroll size that will ever be needed by the given panel, based on its children
		/// </summary>
		private Size GetAutoScrollMinSize(Panel panel)
		{
			int maxWidth = 0;

			foreach (Control child in panel.Controls)
			{
				maxWidth = Math.Max(maxWidth, child.MinimumSize.Width);
			}

			// Only the width matters. The height is left at zero so the vertical scroll still
			// follows the docked rows.
			return new Size(maxWidth, 0);
		}

		/// <summary>
		/// Get the number of expression controls needed for the given expression
		/// </summary>
		private int GetExpressionCount(Expression condition)
		{
			int count = 1;
			ExpressionEmbeddable embeddable = condition as ExpressionEmbeddable;
			if (embeddable != null)
			{
				count += GetExpressionCount(embeddable.Container);
			}

			return count;
		}

		/// <summary>
		/// Get the number of expression controls needed for the given container
		/// </summary>
		private int GetExpressionCount(ExpressionContainer container)
		{
			// One row for the header, plus either the rows of each condition or a single empty
			// placeholder. For example, a container with 2 plain conditions takes 3 rows, and an
			// empty one takes 2.
			int count = 1;

			if (container.Conditions.Count > 0)
			{
				foreach (Expression condition in container.Conditions)
				{
					count += GetExpressionCount(condition);
				}
			}
			else
			{
				count++;
			}

			return count;
		}

		/// <summary>
		/// Get the number of expression controls needed for the given group
		/// </summary>
		private int GetExpressionCount(ExpressionGroup group)
		{
			int count = GetExpressionCount(group.FirstGroup);
			if (group.SecondGroup != null)
			{
				// One more row for the split between the groups.
				count++;
				count += GetExpressionCount(group.SecondGroup);
			}

			return count;
		}

		/// <summary>
		/// Shift the indentation of the given number of controls, starting at the given editor index
		/// </summary>
		private void AdjustIndentation(int index, int count, int delta)
		{
			// Editor index is turned into child index, and the loop walks down through it. It
			// stops at the first child even if count is not used up.
			for (int i = groupPanel.Controls.Count - 1 - index; i >= 0 && count > 0; count--, i--)
			{
				ExpressionControl control = (ExpressionControl) groupPanel.Controls[i];
				control.Indentation = control.Indentation + delta;
			}
		}

		/// <summary>
		/// Refresh the display of all the expression controls
		/// </summary>
		private void RefreshExpressionControls()
		{
			foreach (ExpressionControl control in groupPanel.Controls)
			{
				control.RefreshDisplay();
			}
		}

		/// <summary>
		/// Raise the ContentChanged event
		/// </summary>
		private void OnContentChanged()
		{
			if (contentChanged != null)
			{
				contentChanged(this, EventArgs.Empty);
			}
		}

        /// <summary>
        /// Raise the HeightChanged event
        /// </summary>
        private void OnHeightChanged()
		{
			if (heightChanged != null)
			{
				heightChanged(this, EventArgs.Empty);
			}
		}
    }
}
