using System;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// A base class for the control that represents a filter condition row editor
    /// </summary>
    public partial class ConditionElementContainer : UserControl
    {
        // The standard width of each indent step
        const int indentWidth = 40;

        // The indent level of the row
        int indentLevel = 0;

        // where we start
        int baseLeftEdge;

        // The row editor we are editing
        ConditionElementControl rowEditor;

        /// <summary>
        /// Raised when the removal button is clicked
        /// </summary>
        public event EventHandler Deleted;

        /// <summary>
        /// Raised when the creation button is clicked
        /// </summary>
        public event EventHandler Inserted;

        /// <summary>
        /// Raised when the branch button is clicked
        /// </summary>
        public event EventHandler BranchToggled;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConditionElementContainer(ConditionElementControl editor, int indent)
        {
            InitializeComponent();

            if (editor == null)
            {
                throw new ArgumentNullException("editor");
            }

            baseLeftEdge = toolStripDelete.Right + 5;
            toolStripDelete.Renderer = new RenvaTia.UI.Utility.CustomToolStripRenderer();
            toolStripSelect.Renderer = new RenvaTia.UI.Utility.CustomToolStripRenderer();

            rowEditor = editor;
            indentLevel = indent;

            editor.Resize += new EventHandler(OnEditorResize);

            // Only the join editor shows the command buttons
            if (!(editor is ConditionGroupJoinEditor))
            {
                toolStripSelect.Visible = false;
            }
        }

        /// <summary>
        /// The group row has been loaded
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            Controls.Add(rowEditor);

            AdjustLocations();
            UpdateButtons();
        }

        /// <summary>
        /// Adjust toolbars that showing or not and what image they
        /// </summary>
        public void UpdateButtons()
        {
            bool showRemove = true;

            ConditionGroupJoinEditor groupEditor = rowEditor as ConditionGroupJoinEditor;

            if (rowEditor is ConditionGroupLabelEditor)
            {
                showRemove = false;
            }
            else if (groupEditor != null)
            {
                ConditionGroupContainer container = groupEditor.GetConditionGroup().ParentContainer;

                showRemove = (container.ParentContainer != null && container.ParentContainer.FirstGroup != null) || container.SecondGroup != null;
            }
            
            buttonDelete.Enabled = showRemove;

            // just tweak the branch button 
            if (groupEditor != null)
            {
                ConditionGroupContainer container = groupEditor.GetConditionGroup().ParentContainer;

                if (container.SecondGroup != null)
                {
                    buttonBranch.Text = "Branch up";
                    buttonBranch.Image = Properties.Resources.branch_element_top;
                }
                else
                {
                    buttonBranch.Text = "Branch down";
                    buttonBranch.Image = Properties.Resources.branch_element_bottom;
                }
            }
        }

        /// <summary>
        /// The editor contained by the row
        /// </summary>
        public ConditionElementControl ConditionElementEditor
        {
            get
            {
                return rowEditor;
            }
        }

        /// <summary>
        /// Updates the location of the editor and command buttons
        /// </summary>
        public void AdjustLocations()
        {
            SuspendLayout();

            rowEditor.Location = new Point(baseLeftEdge + (indentLevel * indentWidth), 0);

            AdjustMinimumWidth();
            AdjustToolbarLocation();

            ResumeLayout();
        }

        /// <summary>
        /// Those editor has resized
        /// </summary>
        private void OnEditorResize(object sender, EventArgs e)
        {
            AdjustMinimumWidth();
            AdjustToolbarLocation();
        }

        /// <summary>
        /// The indent level of the row. Higher value = the more to the right we indent
        /// </summary>
        public int Indent
        {
            get
            {
                return indentLevel;
            }
            set
            {
                if (indentLevel != value)
                {
                    indentLevel = value;
                    AdjustLocations();
                }
            }
        }

        /// <summary>
        /// The size that we want to be
        /// </summary>
        private int IdealWidth
        {
            get
            {
                int extra = rowEditor.Right + 5;

                if (toolStripSelect.Visible)
                {
                    extra += toolStripSelect.Width;
                }

                return extra;
            }
        }

        /// <summary>
        /// update the position of the toolbar that contains the command buttons
        /// </summary>
        void AdjustToolbarLocation()
        {
            toolStripSelect.Left = rowEditor.Right + 2;
        }

        /// <summary>
        /// Update our mimimum width to be at least as much as we need to be
        /// </summary>
        void AdjustMinimumWidth()
        {
            MinimumSize = new Size(IdealWidth, Height);
        }

        /// <summary>
        /// Delete has been clicked
        /// </summary>
        private void OnClickDelete(object sender, EventArgs e)
        {
            if (Deleted != null)
            {
                Deleted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Create button was clicked
        /// </summary>
        private void OnClickCreate(object sender, EventArgs e)
        {
            if (Inserted != null)
            {
                Inserted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Branch has been clicked
        /// </summary>
        private void OnClickSelect(object sender, EventArgs e)
        {
            if (BranchToggled != null)
            {
                BranchToggled(this, EventArgs.Empty);
            }
        }
    }
}
