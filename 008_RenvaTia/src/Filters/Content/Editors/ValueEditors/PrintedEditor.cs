/*
 * A WinForms row editor for a printed condition. It builds on TemplateConditionEditor and adds a
 * query type selector placed before the base class's EditorPanel. The selector is loaded and
 * hooked on Load rather than in the constructor. Each query type change is stored in the
 * condition, followed by a relayout and a report of the edit.
 */
namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RenvaTia.Filters.Content.Conditions;

    /// <summary>
    /// User control for editing Printed conditions
    /// </summary>
    public class PrintedEditor : TemplateConditionEditor
    {
        // Condition being edited
        PrintedCondition condition;

        private IContainer components = null;
        private EnumSelectorLabel queryTypeSelector;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintedEditor(PrintedCondition condition) : base(condition)
        {
            // Runs after the base constructor, so EditorPanel already exists when
            // InitializeComponent repositions it.
            InitializeComponent();

            this.condition = condition;
        }

        /// <summary>
        /// Load the query type selector
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // The value is selected before the handler is attached, so loading the stored query
            // type does not write back or report an edit.
            queryTypeSelector.LoadEnumType(typeof(PrintedQueryType));
            queryTypeSelector.SetSelectedValue(condition.QueryType);
            queryTypeSelector.AddValueChanged(OnChangeQueryType);
            // Lays out once now that the selector shows its loaded text.
            UpdateWidth();
        }

        /// <summary>
        /// Occurs when the query type has changed
        /// </summary>
        private void OnChangeQueryType(object sender, EventArgs e)
        {
            PrintedQueryType queryType = (PrintedQueryType) queryTypeSelector.GetSelectedValue();
            condition.QueryType = queryType;

            // Width is recomputed because the selector's text, and so its right edge, can change
            // with the query type.
            UpdateWidth();
            OnEditingFinished();
        }

        /// <summary>
        /// Layout the selector and fields
        /// </summary>
        protected override void UpdateWidth()
        {
            // Move the template editor over
            EditorPanel.Left = queryTypeSelector.Right + 3;

            // With the designer sizes, the selector spans 3 to 117, so EditorPanel moves to 120,
            // and the width is that panel's right edge plus 5.
            Width = EditorPanel.Right + 5;
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.queryTypeSelector = new RenvaTia.Filters.Content.Editors.EnumSelectorLabel();
            this.SuspendLayout();
            // 
            // EditorPanel
            // 
            this.EditorPanel.Location = new System.Drawing.Point(119, 0);
            this.EditorPanel.TabIndex = 1;
            // 
            // queryTypeSelector
            // 
            this.queryTypeSelector.AutoSize = true;
            this.queryTypeSelector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.queryTypeSelector.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.queryTypeSelector.ForeColor = System.Drawing.Color.Green;
            this.queryTypeSelector.Location = new System.Drawing.Point(3, 6);
            this.queryTypeSelector.Name = "queryTypeSelector";
            this.queryTypeSelector.Size = new System.Drawing.Size(114, 13);
            this.queryTypeSelector.TabIndex = 0;
            this.queryTypeSelector.Text = "Printed";
            // 
            // PrintedEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.queryTypeSelector);
            this.Name = "PrintedEditor";
            this.Size = new System.Drawing.Size(506, 26);
            this.Load += new System.EventHandler(this.OnLoad);
            this.Controls.SetChildIndex(this.queryTypeSelector, 0);
            this.Controls.SetChildIndex(this.EditorPanel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
