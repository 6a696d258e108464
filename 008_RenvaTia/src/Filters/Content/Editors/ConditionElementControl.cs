using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// Base class for a UserControl which wil be the interface to edit one ConditionElement
    /// </summary>
    [ToolboxItem(false)]
    public class ConditionElementControl : UserControl
    {
        /// <summary>
        /// <see cref="AddValueChanged"/>
        /// </summary>
        private EventHandler reset;

        private IContainer components = null;

        /// <summary>
        /// Initialize a new instance of the ConditionElementControl class
        /// </summary>
        public ConditionElementControl()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Add a handler raised when the element has been changed and needs to be replaced
        ///</summary>
        public void AddValueChanged(EventHandler handler)
        {
            reset += handler;
        }

        /// <summary>
        /// Remove a handler raised when the element has been changed and needs to be replaced
        ///</summary>
        public void RemoveValueChanged(EventHandler handler)
        {
            reset -= handler;
        }

        /// <summary>
        /// Get the ConditionElement the editor represents
        /// </summary>
        public virtual ConditionElement GetConditionElement()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Fire the changed event
        /// </summary>
        protected void RaiseChanged()
        {
            if (reset != null)
            {
                reset(this, EventArgs.Empty);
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
        /// Initialize the layout of the control
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = "";
            this.Size = new Size(300, 26);
            this.ResumeLayout(false);
        }
    }
}
