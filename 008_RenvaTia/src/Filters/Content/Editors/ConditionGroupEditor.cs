using System;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// Editor for an entire condition container
    /// </summary>
    public class ConditionGroupEditor : ConditionElementControl
    {
        ConditionGroupContainer container = null;

        private System.ComponentModel.IContainer components = null;

        private EnumSelectorLabel logicalOperatorLabel;

        /// <summary>
        /// Initialize a new instance of the element container
        /// </summary>
        public ConditionGroupEditor(ConditionGroupContainer container)
            : base()
        {
            InitializeComponent();

            this.container = container;
        }

        /// <summary>
        /// Catch the load to populate the mode
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Provide the menu
            logicalOperatorLabel.LoadEnumType(typeof(ConditionJoinType));

            // Make sure the UI is current with the container
            logicalOperatorLabel.SetSelectedValue(container.JoinType);
        }

        /// <summary>
        /// Value has been selected
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            container.JoinType = (ConditionJoinType) logicalOperatorLabel.GetSelectedValue();

            // Fire the event
            RaiseChanged();
        }

        /// <summary>
        /// Get the condition group represented by this editor
        /// </summary>
        public ConditionGroupContainer GetGroupContainer()
        {
            return container;
        }

        /// <summary>
        /// Return the condition group represented by this element
        /// </summary>
        public override ConditionElement GetConditionElement()
        {
            return GetGroupContainer();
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
            this.logicalOperatorLabel = new EnumSelectorLabel();
            this.SuspendLayout();
            this.logicalOperatorLabel.AutoSize = true;
            this.logicalOperatorLabel.Cursor = Cursors.Hand;
            this.logicalOperatorLabel.Font = new Font("", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.logicalOperatorLabel.ForeColor = Color.Red;
            this.logicalOperatorLabel.SetTone(LabelColorKind.ParentGroup);
            this.logicalOperatorLabel.Location = new Point(4, 4);
            this.logicalOperatorLabel.Name = "";
            this.logicalOperatorLabel.Size = new Size(26, 13);
            this.logicalOperatorLabel.TabIndex = 0;
            this.logicalOperatorLabel.Text = "";
            this.logicalOperatorLabel.AddValueChanged(new EventHandler(this.OnValueChanged));
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.logicalOperatorLabel);
            this.Name = "";
            this.Size = new Size(35, 26);
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
