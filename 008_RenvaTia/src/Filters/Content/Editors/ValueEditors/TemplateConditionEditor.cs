using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Templates;
using RenvaTia.Templates.Controls;
using RenvaTia.UI.Controls.Design;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Value editor for template conditions
    /// </summary>
    public class TemplateConditionEditor : IValueEditor
    {
        private TemplateCondition condition;

        // List of template labels that can be selected
        private ContextMenuStrip menu;

        private IContainer components = null;
        private TemplateDropDown entityCombo;
        private Label labelLink;
        protected Panel EditorPanel;

        /// <summary>
        /// Constructor used to build the controls
        /// </summary>
        private TemplateConditionEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Create the value editor with the given template entity
        /// </summary>
        /// <param name="condition"></param>
        public TemplateConditionEditor(TemplateCondition condition)
            : this()
        {
            this.condition = condition;
        }

        /// <summary>
        /// Load the editor
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            if (!DesignTimeCheck.HasNoRuntimeContext())
            {
                entityCombo.LoadTemplates();
                entityCombo.SetSelectedTemplateId(condition.TemplateID);

                entityCombo.AddSelectionChangedHandler(OnChangeEntity);

                labelLink.Visible = CreateMenu();
                UpdateWidth();
            }
        }

        /// <summary>
        /// The selected entity has changed
        /// </summary>
        private void OnChangeEntity(object sender, EventArgs e)
        {
            condition.TemplateID = entityCombo.GetSelectedTemplateId().HasValue ? entityCombo.GetSelectedTemplateId().Value : 0;

            UpdateWidth();

            OnChangeCommitted();
        }

        /// <summary>
        /// Adjust the width of the controls for the current value
        /// </summary>
        protected virtual void UpdateWidth()
        {
            Width = EditorPanel.Right + 5;
        }

        /// <summary>
        /// User clicked the add new label text, show the menu
        /// </summary>
        private void OnClickLabelMenu(object sender, EventArgs e)
        {
            menu.Show(labelLink.Parent.PointToScreen(new Point(labelLink.Left, labelLink.Bottom)));
        }

        /// <summary>
        /// Create the menu with the available label types
        /// </summary>
        private bool CreateMenu()
        {
            // The available labels
            List<ObjectLabelEntity> types = TemplateManager.ObjectLabels.ToList();

            if (types.Count == 0)
            {
                return false;
            }

            menu = new ContextMenuStrip();

            foreach (ObjectLabelEntity labelInfo in types)
            {
                ToolStripItem item = menu.Items.Add(labelInfo.Label);
                item.Tag = labelInfo.EntityID;
                item.Click += new EventHandler(OnClickLabelItem);
            }

            return true;

        }

        /// <summary>
        /// A label has been selected from the add label menu
        /// </summary>
        void OnClickLabelItem(object sender, EventArgs e)
        {
            entityCombo.SetSelectedTemplateId((long) (((ToolStripItem) sender).Tag));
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
            this.entityCombo = new TemplateDropDown();
            this.labelLink = new Label();
            this.EditorPanel = new Panel();
            this.EditorPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // entityCombo
            //
            this.entityCombo.DropDownHeight = 350;
            this.entityCombo.ComboStyle = ComboBoxStyle.DropDownList;
            this.entityCombo.FormattingEnabled = true;
            this.entityCombo.IntegralHeight = false;
            this.entityCombo.Location = new Point(3, 2);
            this.entityCombo.Name = "entityCombo";
            this.entityCombo.Size = new Size(267, 21);
            this.entityCombo.TabIndex = 1;
            //
            // labelLink
            //
            this.labelLink.AutoSize = true;
            this.labelLink.Cursor = Cursors.Hand;
            this.labelLink.Font = new Font(Control.DefaultFont.FontFamily, 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.labelLink.ForeColor = Color.RoyalBlue;
            this.labelLink.Location = new Point(274, 6);
            this.labelLink.Name = "labelLink";
            this.labelLink.Size = new Size(96, 13);
            this.labelLink.TabIndex = 2;
            this.labelLink.Text = "Choose a label";
            this.labelLink.Click += new EventHandler(this.OnClickLabelMenu);
            //
            // EditorPanel
            //
            this.EditorPanel.Controls.Add(this.entityCombo);
            this.EditorPanel.Controls.Add(this.labelLink);
            this.EditorPanel.Location = new Point(0, 0);
            this.EditorPanel.Name = "EditorPanel";
            this.EditorPanel.Size = new Size(376, 26);
            this.EditorPanel.TabIndex = 0;
            //
            // TemplateConditionEditor
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.EditorPanel);
            this.Name = "TemplateConditionEditor";
            this.Size = new Size(381, 26);
            this.Load += new EventHandler(this.OnLoad);
            this.EditorPanel.ResumeLayout(false);
            this.EditorPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
