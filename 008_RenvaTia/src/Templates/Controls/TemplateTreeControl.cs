using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using ComponentFactory.Krypton.Toolkit;

using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Management;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.UI.Utility;
using RenvaTia.UI.Controls.SandGrid;

namespace RenvaTia.Templates.Controls
{
    /// <summary>
    /// Provides a tree listing for templates
    /// </summary>
    public class TemplateTreeControl : UserControl
    {
        // Raised when the selection changes
        ItemSelectedHandler selectionChanged;

        // Raised when a drag and drop occurs
        ItemChangedHandler dragDropped;

        // Raised when a rename occurs
        ItemSavedHandler renamed;

        // Raised when a deleted key is pressed
        EventHandler deleteRequested;

        FolderSelectionModel currentSelection;
        bool showRoot;
        TemplateSelectionMode displayMode;

        TemplateTree2 templateCollection;

        // Indicates if the tree being shown is the one of the template manager
        bool isManagerTree = true;

        private IContainer components = null;
        private SingleSelectGrid gridControl;
        private TemplateGridCell nameColumn;
        private GridColumn emptyColumn;
        private Panel headerPanel;
        private Label configureLink;
        private KryptonBorderEdge borderEdge;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateTreeControl()
        {
            InitializeComponent();

            new WindowUtility(this);
        }

        /// <summary>
        /// Add a handler for selection changes
        /// </summary>
        public void AddTemplateSelectionChanged(ItemSelectedHandler handler)
        {
            selectionChanged += handler;
        }

        /// <summary>
        /// Remove a handler for selection changes
        /// </summary>
        public void RemoveTemplateSelectionChanged(ItemSelectedHandler handler)
        {
            selectionChanged -= handler;
        }

        /// <summary>
        /// Add a handler for drag and drop
        /// </summary>
        public void AddTemplateDragDropped(ItemChangedHandler handler)
        {
            dragDropped += handler;
        }

        /// <summary>
        /// Remove a handler for drag and drop
        /// </summary>
        public void RemoveTemplateDragDropped(ItemChangedHandler handler)
        {
            dragDropped -= handler;
        }

        /// <summary>
        /// Add a handler for renames
        /// </summary>
        public void AddTemplateRenamed(ItemSavedHandler handler)
        {
            renamed += handler;
        }

        /// <summary>
        /// Remove a handler for renames
        /// </summary>
        public void RemoveTemplateRenamed(ItemSavedHandler handler)
        {
            renamed -= handler;
        }

        /// <summary>
        /// Add a handler for the delete key
        /// </summary>
        public void AddTemplateDeleteRequested(EventHandler handler)
        {
            deleteRequested += handler;
        }

        /// <summary>
        /// Remove a handler for the delete key
        /// </summary>
        public void RemoveTemplateDeleteRequested(EventHandler handler)
        {
            deleteRequested -= handler;
        }

        /// <summary>
        /// Indicates if editing via mouse is allowed
        /// </summary>
        public bool IsMouseEditing()
        {
            return gridControl.MouseEditMode == MouseEditMode.SingleClick;
        }

        /// <summary>
        /// Sets if editing via mouse is allowed
        /// </summary>
        public void SetMouseEditing(bool value)
        {
            gridControl.MouseEditMode = value ? MouseEditMode.SingleClick : MouseEditMode.None;
            gridControl.AllowDragDrop = value;
        }

        /// <summary>
        /// Indicates the level of borders that will be shown around the control
        /// </summary>
        public BorderStyle GetTreeBorderStyle()
        {
            return BorderStyle;
        }

        /// <summary>
        /// Sets the level of borders that will be shown around the control
        /// </summary>
        public void SetTreeBorderStyle(BorderStyle value)
        {
            BorderStyle = value;
        }

        /// <summary>
        /// Indicates if only a single node can be selected
        /// </summary>
        public bool IsNodeSelectable()
        {
            return gridControl.SingleSelectOnly;
        }

        /// <summary>
        /// Sets if only a single node can be selected
        /// </summary>
        public void SetNodeSelectable(bool value)
        {
            gridControl.SingleSelectOnly = value;
        }

        /// <summary>
        /// Indicates if the grid should display a root node
        /// </summary>
        public bool IsShowAllRow()
        {
            return showRoot;
        }

        /// <summary>
        /// Sets if the grid should display a root node
        /// </summary>
        public void SetShowAllRow(bool value)
        {
            showRoot = value;
        }

        /// <summary>
        /// Indicates which folders the grid displays
        /// </summary>
        public TemplateSelectionMode GetDisplayMode()
        {
            return displayMode;
        }

        /// <summary>
        /// Sets which folders the grid displays
        /// </summary>
        public void SetDisplayMode(TemplateSelectionMode value)
        {
            displayMode = value;
        }

        /// <summary>
        /// Whether report templates are listed (they are unless turned off)
        /// </summary>
        public bool ShowReports { get; set; } = true;

        /// <summary>
        /// Indicates if rows are hot tracked
        /// </summary>
        public bool IsGridSelectable()
        {
            return gridControl.HotTrackEnabled;
        }

        /// <summary>
        /// Sets if rows are hot tracked
        /// </summary>
        public void SetGridSelectable(bool value)
        {
            gridControl.HotTrackEnabled = value;
        }

        /// <summary>
        /// Indicates if the "configure" link is shown
        /// </summary>
        public bool IsHeaderVisible()
        {
            return headerPanel.Visible;
        }

        /// <summary>
        /// Sets if the "configure" link is shown
        /// </summary>
        public void SetHeaderVisible(bool value)
        {
            if (value && !isManagerTree)
            {
                throw new InvalidOperationException();
            }

            headerPanel.Visible = value;
        }

        /// <summary>
        /// Gets the minimum size recommended to show the full tree
        /// </summary>
        public Size ComputeTreeSize()
        {
            List<TemplateGridElement> rows = gridControl.GetAllRows();

            // 50 as a default minimum
            int rowHeight = 50;

            // Find the maximum row height outside the nesting
            foreach (GridRow row in rows)
            {
                if (row.IsExpansionVisible())
                {
                    if (row.Bounds.Bottom > rowHeight)
                    {
                        rowHeight = row.Bounds.Bottom;
                    }
                }
            }

            // Add padding for extra padding
            rowHeight += headerPanel.Height;
            rowHeight += SystemInformation.HorizontalScrollBarHeight;

            // The maximum size of each cell in the row, plus a as a small margin for the expand/collapse glyph
            return new Size(nameColumn.GetMaximumCellWidth(RowScope.All, false) + 50, rowHeight);
        }

        /// <summary>
        /// Get the list of templates
        /// </summary>
        public TemplateTree2 GetCurrentHierarchy()
        {
            return templateCollection;
        }

        /// <summary>
        /// Gets the selected template, and null if nothing is selected
        /// </summary>
        public FolderSelectionModel GetSelectedItem()
        {
            // handle no selection being available
            if (gridControl.Rows.Count == 0)
            {
                return null;
            }

            if (gridControl.SelectedElements.Count == 1)
            {
                return ((TemplateGridRow) gridControl.SelectedElements[0]).GetTemplateNode();
            }

            return null;
        }

        /// <summary>
        /// Sets the selected template
        /// </summary>
        public void SelectItem(FolderSelectionModel value)
        {
            if (value == null)
            {
                gridControl.SelectedElements.Clear();
                return;
            }

            if (value == FolderSelectionModel.Root)
            {
                if (showRoot)
                {
                    gridControl.Rows[0].Selected = true;
                }

                return;
            }

            TemplateGridRow node = FindTemplateRow(value.TemplateNodeID);
            if (node != null)
            {
                node.Selected = true;
                EnsureItemVisible(node.GetTemplateNode());
                return;
            }

            gridControl.SelectedElements.Clear();
        }

        /// <summary>
        /// Gets the selected id. Zero if nothing is selected, and less than zero if the root is selected
        /// </summary>
        public long GetSelectedItemId()
        {
            FolderSelectionModel selection = GetSelectedItem();

            if (selection == null)
            {
                return 0;
            }

            if (selection.IsRoot)
            {
                return -1;
            }

            return selection.TemplateNodeID;
        }

        /// <summary>
        /// Selects the item with the given id. Zero clears the selection, and -1 selects the root
        /// </summary>
        public void SelectItemById(long value)
        {
            if (value == 0)
            {
                SelectItem(null);
                return;
            }

            if (value == -1)
            {
                SelectItem(FolderSelectionModel.Root);
                return;
            }

            TemplateGridRow row = FindTemplateRow(value);
            if (row != null)
            {
                SelectItem(row.GetTemplateNode());
                return;
            }

            SelectItem(null);
        }

        /// <summary>
        /// Fill the tree with the default template tree
        /// </summary>
        public void LoadDefaultHierarchy()
        {
            LoadHierarchy(TemplateManager.Tree);
        }

        /// <summary>
        /// Fill the tree with the specified template tree
        /// </summary>
        public void LoadHierarchy(TemplateTree2 tree)
        {
            if (tree == null)
            {
                throw new ArgumentNullException(nameof(tree));
            }

            templateCollection = tree;
            isManagerTree = tree == TemplateManager.Tree;

            // The "configure" link only works with the tree of the template manager
            if (IsHeaderVisible() && !isManagerTree)
            {
                throw new InvalidOperationException();
            }

            ClearRows();

            GridRowCollection itemCollection;

            // show root, and select it
            if (showRoot)
            {
                TemplateGridRow row = new TemplateGridRow(FolderSelectionModel.Root);
                gridControl.Rows.Add(row);

                itemCollection = row.NestedRows;
            }
            else
            {
                itemCollection = gridControl.Rows;
            }

            if (displayMode != TemplateSelectionMode.All)
            {
                // All top level folders
                foreach (TemplateFolderEntity folder in tree.Folders)
                {
                    AddTemplateFolder(folder, itemCollection);
                }
            }
            else
            {
                // Only the one folder
                TemplateFolderEntity notificationFolder = tree.GetFolder(TemplateIdGenerator.NotificationOwner);
                if (notificationFolder != null)
                {
                    AddTemplateFolder(notificationFolder, itemCollection);
                }
            }

            if (showRoot)
            {
                gridControl.Rows[0].Expanded = true;
            }
        }

        /// <summary>
        /// Remove all rows from the grid
        /// </summary>
        public void ClearRows()
        {
            gridControl.Rows.Clear();
        }

        /// <summary>
        /// The selection of the grid changed
        /// </summary>
        private void OnGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            OnSelectionChanged();
            currentSelection = GetSelectedItem();
        }

        /// <summary>
        /// Raise the SelectionChanged event
        /// </summary>
        private void OnSelectionChanged()
        {
            ItemSelectedHandler handler = selectionChanged;
            if (handler != null)
            {
                handler(this, new TemplateSelectedEventArgs(currentSelection, GetSelectedItem()));
            }
        }

        /// <summary>
        /// Add the given template and its children, recursively
        /// </summary>
        private void AddTemplateFolder(TemplateFolderEntity folder, GridRowCollection rows)
        {
            // We don't show snippets folders in our tree
            if (folder.IsSnippetsFolder && GetDisplayMode() == TemplateSelectionMode.Single)
            {
                return;
            }

            TemplateGridRow row = new TemplateGridRow(new FolderSelectionModel(folder));
            rows.Add(row);

            foreach (TemplateFolderEntity child in folder.ChildFolders)
            {
                AddTemplateFolder(child, row.NestedRows);
            }

            foreach (TemplateEntity template in folder.Templates.Where(t => ShowReports || t.Type != (int) TemplateType.Report))
            {
                TemplateGridRow templateNode = new TemplateGridRow(new FolderSelectionModel(template));
                row.NestedRows.Add(templateNode);
            }
        }

        /// <summary>
        /// Apply the expansion in the given state to the tree
        /// </summary>
        public void ApplyExpansionState(TemplateFolderState state)
        {
            ApplyExpansionStateTo(state, true);
        }

        /// <summary>
        /// Apply the expansion in the given state to the tree
        /// </summary>
        public void ApplyExpansionStateTo(TemplateFolderState state, bool includeBuiltIn)
        {
            foreach (TemplateGridRow row in gridControl.GetAllRows())
            {
                // Only folders, and never the root
                if (row.IsFolder && !row.GetTemplateNode().IsRoot)
                {
                    row.Expanded = state.GetFlag(row.GetTemplateNode().GetEntity(), includeBuiltIn && !row.GetTemplateNode().GetFolder().IsBuiltin);
                }
            }
        }

        /// <summary>
        /// Gets the current expansion state of the grid
        /// </summary>
        public TemplateFolderState CaptureExpansionState()
        {
            TemplateFolderState state = new TemplateFolderState();

            foreach (TemplateGridRow row in gridControl.GetAllRows())
            {
                // Only save the state of folders with nested rows
                if (row.IsFolder && row.NestedRows.Count > 0)
                {
                    state.SetFlag(row.GetTemplateNode().GetEntity(), row.Expanded);
                }
            }

            return state;
        }

        /// <summary>
        /// Expand the parents of the given item and scroll it into view
        /// </summary>
        public void EnsureItemVisible(FolderSelectionModel selection)
        {
            if (selection == null)
            {
                throw new ArgumentNullException(nameof(selection));
            }

            TemplateGridRow row = FindTemplateRow(selection.TemplateNodeID);

            if (row != null)
            {
                for (GridRow parent = row.ParentRow; parent != null; parent = parent.ParentRow)
                {
                    parent.Expanded = true;
                }

                row.EnsureVisible();
            }
        }

        /// <summary>
        /// Get the template under the mouse
        /// </summary>
        public FolderSelectionModel GetFocusedItem()
        {
            TemplateGridRow row = gridControl.HotTrackRow as TemplateGridRow;
            return row?.GetTemplateNode();
        }

        /// <summary>
        /// Set the template under the mouse
        /// </summary>
        public void SetFocusedItem(FolderSelectionModel value)
        {
            if (value == null)
            {
                gridControl.SetHotTrackRow(null);
                return;
            }

            gridControl.SetHotTrackRow(FindTemplateRow(value.TemplateNodeID));
        }

        /// <summary>
        /// Find the row with the given id
        /// </summary>
        private TemplateGridRow FindTemplateRow(long id)
        {
            foreach (TemplateGridRow row in gridControl.GetAllRows())
            {
                if (row.GetTemplateNode().TemplateNodeID == id)
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// Start renaming the selected row
        /// </summary>
        public void BeginRenameSelected()
        {
            if (!IsMouseEditing())
{
                throw new InvalidOperationException("Editing via the mouse in not enabled.");
}

            if (gridControl.SelectedElements.Count > 0)
            {
                ((GridRow) gridControl.SelectedElements[0]).BeginEdit();
            }
        }

        /// <summary>
        /// Validate if the given element can be edited
        /// </summary>
        private void OnBeforeEdit(object sender, GridBeforeEditEventArgs e)
        {
            TemplateGridRow row = (TemplateGridRow) e.Row;

            if (row.GetTemplateNode().IsFolder && row.GetTemplateNode().GetFolder().IsBuiltin)
            {
                e.Cancel = true;
            }

            row.GetTemplateNode().InlineEditing = !e.Cancel;
        }

        /// <summary>
        /// The edit completed
        /// </summary>
        private void OnAfterEdit(object sender, GridAfterEditEventArgs e)
        {
            TemplateGridRow row = (TemplateGridRow) e.Row;
            row.GetTemplateNode().InlineEditing = false;
            string newName = e.Value.ToString().Trim();

            // The name didn't change
            if (newName == row.GetTemplateNode().Name)
            {
                e.Cancel = true;
                return;
            }

            if (renamed != null)
            {
                TemplateNodeEventArgs evtArgs = new TemplateNodeEventArgs(row.GetTemplateNode(), newName);

                renamed(this, evtArgs);

                // Pass the cancel on to the grid
                e.Cancel = evtArgs.Cancel;
            }

            // The name changed, so resort the rows
            if (!e.Cancel)
            {
                GridRowCollection rows = (row.IsFolder) ?
                    gridControl.Rows :
                    row.ParentRow.NestedRows;

                rows.SetSort(new GridColumn[] { gridControl.Columns[0] }, new ListSortDirection[] { ListSortDirection.Ascending });
            }
        }

        /// <summary>
        /// Gets the next row selection after the one given.
        /// </summary>
        public FolderSelectionModel GetNextItem(FolderSelectionModel selection)
        {
            if (selection == null)
            {
                return null;
            }

            TemplateGridRow row = FindTemplateRow(selection.TemplateNodeID);

            GridRowCollection rows = (row.ParentRow != null) ? row.ParentRow.NestedRows : gridControl.Rows;

            if (rows.Count > row.Index + 1)
            {
                return ((TemplateGridRow) rows[row.Index + 1]).GetTemplateNode();
            }
            else if (row.Index != 0)
            {
                // Get the previous, if they are deleting the last row
                return ((TemplateGridRow) rows[row.Index - 1]).GetTemplateNode();
            }
            // Get the parent, if it is the only row - but only if we are not the root;
            else if (row.ParentRow != null)
            {
                return ((TemplateGridRow) row.ParentRow).GetTemplateNode();
            }
            // Nothing selected
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Propagate the delete key
        /// </summary>
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && IsMouseEditing() && deleteRequested != null)
            {
                deleteRequested(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A row has been dropped.  Passes the message on to the listeners
        /// </summary>
        private void OnGridRowDrop(object sender, GridRowEventArgs2 e)
        {
            FolderSelectionModel source = ((TemplateGridRow) e.SourceRow).GetTemplateNode();
            FolderSelectionModel target = ((TemplateGridRow) e.TargetRow).GetTemplateNode();
            GridRegion dropState = e.TargetRow.DragDropState;

            TemplateFolderEntity newFolder = null;

            if (dropState == GridRegion.Footer)
            {
                newFolder = target.GetFolder();
            }
            else
            {
                newFolder = target.GetParentFolder();
            }

            if (dragDropped != null)
            {
                TemplateContextItem arg = new TemplateContextItem(source, newFolder, e);

                dragDropped(this, arg);
            }
        }

        /// <summary>
        /// Open the template manager dialog
        /// </summary>
        private void OnConfigureClicked(object sender, EventArgs e)
        {
            using (TemplateManagementForm dlg = new TemplateManagementForm())
            {
                dlg.ShowDialog(this);
            }

            // Steal their current expansion state
            TemplateFolderState expandedState = CaptureExpansionState();

            LoadDefaultHierarchy();

            // Rebuilding sorts everything, so we need to apply again after initializing
            ApplyExpansionState(expandedState);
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
            SelectionRenderer selectionRenderer = new SelectionRenderer();
            this.headerPanel = new Panel();
            this.configureLink = new Label();
            this.borderEdge = new KryptonBorderEdge();
            this.gridControl = new SingleSelectGrid();
            this.nameColumn = new TemplateGridCell();
            this.emptyColumn = new GridColumn();
            this.headerPanel.SuspendLayout();
            ((ISupportInitialize) (this.gridControl)).BeginInit();
            this.SuspendLayout();
            //
            // headerPanel
            //
            this.headerPanel.BackColor = Color.White;
            this.headerPanel.Controls.Add(this.configureLink);
            this.headerPanel.Controls.Add(this.borderEdge);
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Location = new Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new Size(233, 26);
            this.headerPanel.TabIndex = 2;
            this.headerPanel.Visible = false;
            //
            // configureLink
            //
            this.configureLink.AutoSize = true;
            this.configureLink.Cursor = Cursors.Hand;
            this.configureLink.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.configureLink.ForeColor = Color.Blue;
            this.configureLink.Location = new Point(4, 5);
            this.configureLink.Name = "configureLink";
            this.configureLink.Size = new Size(97, 13);
            this.configureLink.TabIndex = 4;
            this.configureLink.Text = "Manage Templates";
            this.configureLink.Click += new EventHandler(this.OnConfigureClicked);
            //
            // borderEdge
            //
            this.borderEdge.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.borderEdge.AutoSize = false;
            this.borderEdge.BorderStyle = PaletteBorderStyle.HeaderCalendar;
            this.borderEdge.Location = new Point(-6, 23);
            this.borderEdge.Name = "borderEdge";
            this.borderEdge.Size = new Size(320, 1);
            this.borderEdge.TabIndex = 3;
            this.borderEdge.Text = "borderEdge";
            //
            // gridControl
            //
            this.gridControl.AllowDrop = true;
            this.gridControl.AllowMultipleSelection = false;
            this.gridControl.BorderStyle = BorderStyle.None;
            this.gridControl.ColumnClickBehavior = ColumnClickBehavior.None;
            this.gridControl.Columns.AddRange(new GridColumn[] {
                this.nameColumn,
                this.emptyColumn});
            this.gridControl.CommitOnLoseFocus = true;
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.HighlightImages = false;
            this.gridControl.ImageTextSeparation = 5;
            this.gridControl.Location = new Point(0, 26);
            this.gridControl.Name = "gridControl";
            this.gridControl.NullRepresentation = "";
            this.gridControl.Renderer = selectionRenderer;
            this.gridControl.RowDragBehavior = RowDragBehavior.InitiateDragDrop;
            this.gridControl.RowHighlightType = RowHighlightType.Full;
            this.gridControl.ShowColumnHeaders = false;
            this.gridControl.ShowTreeButtons = true;
            this.gridControl.Size = new Size(233, 286);
            this.gridControl.TabIndex = 1;
            this.gridControl.WhitespaceClickBehavior = WhitespaceClickBehavior.None;
            this.gridControl.KeyDown += new KeyEventHandler(this.OnGridKeyDown);
            this.gridControl.SelectionChanged += new SelectionChangedEventHandler(this.OnGridSelectionChanged);
            this.gridControl.AfterEdit += new GridAfterEditEventHandler(this.OnAfterEdit);
            this.gridControl.BeforeEdit += new GridBeforeEditEventHandler(this.OnBeforeEdit);
            this.gridControl.AddRowDrop(new RenvaTia.UI.Controls.SandGrid.GridRowEventHandler(this.OnGridRowDrop));
            //
            // nameColumn
            //
            this.nameColumn.AutoSize = ColumnAutoSizeMode.Contents;
            this.nameColumn.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.nameColumn.Width = 0;
            //
            // emptyColumn
            //
            this.emptyColumn.AutoSize = ColumnAutoSizeMode.Spring;
            this.emptyColumn.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.emptyColumn.Width = 233;
            //
            // TemplateTreeControl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.SetTreeBorderStyle(BorderStyle.Fixed3D);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.headerPanel);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = "TemplateTreeControl";
            this.Size = new Size(233, 312);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((ISupportInitialize) (this.gridControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
