/*
 * Adds an EmailedQueryType selector label in front of the template picker panel inherited from
 * TemplateConditionEditor. The selector is filled and its handler wired in OnLoad, which runs on
 * the control's Load event rather than in the constructor. A selection writes QueryType to the
 * condition, re-lays out and raises OnChangeCommitted. UpdateWidth overrides the base version, so
 * the base's own load step also uses this layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;


namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Value editor for the "Emailed" comparison type
    /// </summary>
    public class EmailedConditionEditor : TemplateConditionEditor
    {
	    EmailedCondition emailedCondition;

        private IContainer components = null;
        private EnumSelectorLabel typeQuantityBeginLink;

        /// <summary>
        /// Constructor
        /// </summary>
		public EmailedConditionEditor(EmailedCondition condition) : base(condition)
		{
            InitializeComponent();

            // Assigned after InitializeComponent; it is first read in OnLoad, after construction
            // has finished.
            emailedCondition = condition;
		}

        #region Load and save

        /// <summary>
        /// Load the editor
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            typeQuantityBeginLink.LoadEnumType(typeof(EmailedQueryType));
            typeQuantityBeginLink.SetSelectedValue(emailedCondition.QueryType);

            typeQuantityBeginLink.AddValueChanged(new EventHandler(OnChangeEmailedQueryType));

            // Shifts the inherited panel to sit after the selector label.
            UpdateWidth();
        }

        /// <summary>
        /// The emailed query type has changed
        /// </summary>
        private void OnChangeEmailedQueryType(object sender, EventArgs e)
        {
            EmailedQueryType queryType = (EmailedQueryType) typeQuantityBeginLink.GetSelectedValue();
            emailedCondition.QueryType = queryType;

            UpdateWidth();

            OnChangeCommitted();
        }

        #endregion

        /// <summary>
        /// Adjust the width of the controls for the current value
        /// </summary>
        protected override void UpdateWidth()
        {
            // move to the right of the drop down box
            EditorPanel.Left = typeQuantityBeginLink.Right + 3;

            // Example with the designer sizes: the label ends at 3 + 102 = 105, the panel starts
            // at 108 and is 376 wide, so its right edge is 484 and the width becomes 489 with the
            // 5-pixel margin.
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
        /// Create the controls of the editor
        /// </summary>
        private void InitializeComponent()
        {
            this.typeQuantityBeginLink = new EnumSelectorLabel();
            this.SuspendLayout();
            //
            // EditorPanel
            //
            this.EditorPanel.Location = new Point(108, 0);
            this.EditorPanel.TabIndex = 1;
            //
            // typeQuantityBeginLink
            //
            this.typeQuantityBeginLink.AutoSize = true;
            this.typeQuantityBeginLink.Cursor = Cursors.Hand;
            this.typeQuantityBeginLink.Font = new Font(Control.DefaultFont.FontFamily, 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.typeQuantityBeginLink.ForeColor = Color.Green;
            this.typeQuantityBeginLink.Location = new Point(3, 6);
            this.typeQuantityBeginLink.Name = "typeQuantityBeginLink";
            this.typeQuantityBeginLink.Size = new Size(102, 13);
            this.typeQuantityBeginLink.TabIndex = 0;
            this.typeQuantityBeginLink.Text = "Query type";
            //
            // EmailedConditionEditor
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.typeQuantityBeginLink);
            this.Name = "EmailedConditionEditor";
            this.Size = new Size(490, 26);
            this.Load += new EventHandler(this.OnLoad);
            this.Controls.SetChildIndex(this.typeQuantityBeginLink, 0);
            this.Controls.SetChildIndex(this.EditorPanel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
