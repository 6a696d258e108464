using System;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Editors.ValueEditors;

namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// Editor for a single condition
    /// </summary>
    public class ConditionEditor : ConditionElementControl
    {
        Condition condition;

        IValueEditor valueEditor;

        private ConditionChangedHandler conditionReplaced;

        private System.ComponentModel.IContainer components = null;

        private FilterPickerLabel logicalOperatorLabel;

        /// <summary>
        /// Add a handler raised when a condition has been replaced
        /// </summary>
        public void AddConditionChanged(ConditionChangedHandler handler)
        {
            conditionReplaced += handler;
        }

        /// <summary>
        /// Remove a handler raised when a condition has been replaced
        /// </summary>
        public void RemoveConditionChanged(ConditionChangedHandler handler)
        {
            conditionReplaced -= handler;
        }

        /// <summary>
        /// Initialize a new element editor for the given condition
        /// </summary>
        public ConditionEditor(Condition condition)
        {
            InitializeComponent();

            if (condition == null)
            {
                throw new ArgumentNullException("condition");
            }

            this.condition = condition;

            logicalOperatorLabel.LoadFilters(condition.GetScopedEntityTarget());
            logicalOperatorLabel.SetSelectedFilter(FilterRegistry.GetTypedConditionKey(condition.GetType()));

            UpdateEditor();

            logicalOperatorLabel.AddSelectionChanged(new EventHandler(OnConditionKeyChanged));
        }

        /// <summary>
        /// Called when the key filter operand has changed.  We need to reload the editor and make sure
        /// the condition value is of an appropriate type.
        /// </summary>
        void OnConditionKeyChanged(object sender, EventArgs e)
        {
            Condition priorCondition = condition;

            // Pull the edits in so we have the correct display
            CheckIntoCondition();

            // re-draw the editor
            UpdateEditor();

            // If there is a rebind event, let folks know
            if (conditionReplaced != null)
            {
                ConditionChangedEventArgs args = new ConditionChangedEventArgs(priorCondition, condition);
                conditionReplaced(this, args);
            }

            RaiseChanged();
        }

        /// <summary>
        /// Sync the editors into the condition
        /// </summary>
        private void CheckIntoCondition()
        {
            Condition newCondition = (Condition) logicalOperatorLabel.GetSelectedFilter().CreateCondition();

            // Get the array of nodes containing this condition
            ConditionGroup parentGroup = condition.ParentGroup;
            // Find the index of the condition we are editing
            int conditionIndex = parentGroup.Conditions.IndexOf(condition);

            // Replace the condition in the group
            parentGroup.Conditions[conditionIndex] = newCondition;

            condition = newCondition;
        }

        /// <summary>
        /// Update the value editor
        /// </summary>
        private void UpdateEditor()
        {
            // Suspend all layout on our way up to the top
            Control current = this;
            while (current != null)
            {
                current.SuspendLayout();
                current = current.Parent;
            }

            // Remove any existing editor
            if (valueEditor != null)
            {
                valueEditor.RemoveValueChanged(new EventHandler(OnEditorChanged));
                valueEditor.Resize -= new EventHandler(OnEditorResized);
                Controls.Remove(valueEditor);
                valueEditor.Dispose();
            }

            valueEditor = condition.CreateEditor();

            // If there is an editor, add it
            if (valueEditor != null)
            {
                valueEditor.AddValueChanged(new EventHandler(OnEditorChanged));
                valueEditor.Resize += new EventHandler(OnEditorResized);

                valueEditor.Location = new Point(logicalOperatorLabel.Right + 1, 0);
                Controls.Add(valueEditor);
            }

            UpdateSize();

            // Resume all layout on our way up to the top
            current = this;
            while (current != null)
            {
                current.ResumeLayout();
                current = current.Parent;
            }
        }

        /// <summary>
        /// Editor changed
        /// </summary>
        private void OnEditorChanged(object sender, EventArgs e)
        {
            RaiseChanged();
        }

        /// <summary>
        /// Editor resized
        /// </summary>
        private void OnEditorResized(object sender, EventArgs e)
        {
            UpdateSize();
        }

        /// <summary>
        /// Make sure the size of the control is correct
        /// </summary>
        private void UpdateSize()
        {
            if (valueEditor != null)
            {
                Width = valueEditor.Right;
            }
            else
            {
                Width = logicalOperatorLabel.Right;
            }
        }

        /// <summary>
        /// Get the condition being edited
        /// </summary>
        public Condition GetCondition()
        {
            return condition;
        }

        /// <summary>
        /// Get the condition element represented by this editor
        /// </summary>
        public override ConditionElement GetConditionElement()
        {
            return GetCondition();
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
        /// Initialize the layout of the control
        /// </summary>
        private void InitializeComponent()
        {
            this.logicalOperatorLabel = new FilterPickerLabel();
            this.SuspendLayout();
            this.logicalOperatorLabel.AutoSize = true;
            this.logicalOperatorLabel.Cursor = Cursors.Hand;
            this.logicalOperatorLabel.Font = new Font("", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.logicalOperatorLabel.ForeColor = Color.Blue;
            this.logicalOperatorLabel.Location = new Point(5, 6);
            this.logicalOperatorLabel.Name = "";
            this.logicalOperatorLabel.SetSelectedFilter(null);
            this.logicalOperatorLabel.Size = new Size(77, 13);
            this.logicalOperatorLabel.TabIndex = 0;
            this.logicalOperatorLabel.Text = "";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.logicalOperatorLabel);
            this.Name = "";
            this.Size = new Size(172, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
