using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Management;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// The dockable tree of the filters and folders of one or more filter targets, from which the
    /// user picks the filter whose content the main grid shows
    /// </summary>
    public class FilterPanel : UserControl
    {
        readonly TreeView tree;
        FilterTarget[] targets = new FilterTarget[0];
        FilterNodeEntity activeSearchNode;
        FilterNodeEntity hotTrackNode;

        // The filter of each loaded node (a node reaches its filter through its sequence)
        readonly Dictionary<long, FilterEntity> nodeFilters = new Dictionary<long, FilterEntity>();

        /// <summary>
        /// Raised when the selected filter node changes
        /// </summary>
        public event EventHandler SelectedFilterNodeChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterPanel()
        {
            tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            tree.AfterSelect += (s, e) => SelectedFilterNodeChanged?.Invoke(this, EventArgs.Empty);
            tree.NodeMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    tree.SelectedNode = e.Node;
                }
            };

            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripItem editItem = menu.Items.Add("Edit Filter", null, (s, e) => EditSelectedFilter());
            menu.Items.Add("New Filter", null, (s, e) => CreateFilter());
            menu.Opening += (s, e) => editItem.Enabled = SelectedFilterNode != null && !nodeFilters[SelectedFilterNodeID].IsFolder;
            tree.ContextMenuStrip = menu;
            Controls.Add(tree);
        }

        /// <summary>
        /// Make a new filter, named in the filter dialog, in the folder of the selected node (at the top of the first
        /// target's layout when none is selected), select it and edit its conditions
        /// </summary>
        public void CreateFilter()
        {
            TreeNode folder = tree.SelectedNode;
            while (folder != null && !nodeFilters[((FilterNodeEntity) folder.Tag).FilterNodeID].IsFolder)
            {
                folder = folder.Parent;
            }

            FilterTarget target = folder != null ? (FilterTarget) nodeFilters[((FilterNodeEntity) folder.Tag).FilterNodeID].FilterTarget : targets[0];
            (DialogOutcome outcome, FilterNodeEntity node) = folder != null ?
                FilterEditDialog2.ShowFilterDialog(false, (FilterNodeEntity) folder.Tag, null, this, new FilterContent(target)) :
                FilterEditDialog2.ShowFilterDialogForTarget(this, target, new FilterContent(target));

            if (outcome == DialogOutcome.Success)
            {
                ReloadTree();
                SelectedFilterNodeID = node.FilterNodeID;
                EditSelectedFilter();
            }
        }

        /// <summary>
        /// Edit the conditions of the selected filter in the filter editor, which saves them
        /// </summary>
        public void EditSelectedFilter()
        {
            FilterNodeEntity node = SelectedFilterNode;
            if (node == null || nodeFilters[node.FilterNodeID].IsFolder)
            {
                return;
            }

            if (FilterEditDialog2.EditFilterNode(node, this) == DialogOutcome.Success)
            {
                EnsureFilterNodeUpdated(node.FilterNodeID);
            }
        }

        /// <summary>
        /// Whether the tree hides the saved searches
        /// </summary>
        public bool HideOnSavedSearches { get; set; }

        /// <summary>
        /// Whether the node under the mouse is highlighted
        /// </summary>
        public bool HotTracking
        {
            get { return tree.HotTracking; }
            set { tree.HotTracking = value; }
        }

        /// <summary>
        /// Whether counts still being calculated are refreshed when they are done
        /// </summary>
        public bool AutoRefreshCalculatingCounts { get; set; }

        /// <summary>
        /// Whether quick filters are offered
        /// </summary>
        public bool AllowQuickFilter { get; set; }

        /// <summary>
        /// Whether the user can create filters of their own
        /// </summary>
        public bool AllowMyFilters { get; set; }

        /// <summary>
        /// The node shown as the one under the mouse, null for none
        /// </summary>
        public FilterNodeEntity HotTrackNode
        {
            get { return hotTrackNode; }
            set
            {
                foreach (TreeNode treeNode in AllTreeNodes(tree.Nodes))
                {
                    treeNode.BackColor = value != null && ((FilterNodeEntity) treeNode.Tag).FilterNodeID == value.FilterNodeID ? SystemColors.Highlight : Color.Empty;
                }

                hotTrackNode = value;
            }
        }

        /// <summary>
        /// The size that shows the expanded tree without scrolling
        /// </summary>
        public Size IdealSize
        {
            get
            {
                Rectangle bounds = AllTreeNodes(tree.Nodes).Aggregate(Rectangle.Empty, (all, n) => Rectangle.Union(all, n.Bounds));
                return new Size(bounds.Width + SystemInformation.VerticalScrollBarWidth + tree.Indent, bounds.Height + tree.ItemHeight);
            }
        }

        /// <summary>
        /// Reread the filters and their names from the database
        /// </summary>
        public void RefreshCounts()
        {
            ReloadTree();
        }

        /// <summary>
        /// Expand the folders down to the given node and scroll it into view
        /// </summary>
        public void ExpandToFilterNode(FilterNodeEntity filterNode)
        {
            FindTreeNode(filterNode.FilterNodeID)?.EnsureVisible();
        }

        /// <summary>
        /// Reread the filter of the given node into its tree node; false if the node is not in the tree
        /// </summary>
        public bool EnsureFilterNodeUpdated(long filterNodeID)
        {
            TreeNode treeNode = FindTreeNode(filterNodeID);
            if (treeNode == null)
            {
                return false;
            }

            FilterEntity filter = nodeFilters[filterNodeID];
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntity(filter);
            }

            treeNode.Text = filter.Name;
            return true;
        }

        /// <summary>
        /// The selected filter node, null for none
        /// </summary>
        public FilterNodeEntity SelectedFilterNode
        {
            get { return tree.SelectedNode?.Tag as FilterNodeEntity; }
            set { tree.SelectedNode = value == null ? null : FindTreeNode(value.FilterNodeID); }
        }

        /// <summary>
        /// The ID of the selected filter node, 0 for none
        /// </summary>
        public long SelectedFilterNodeID
        {
            get { return SelectedFilterNode?.FilterNodeID ?? 0; }
            set { tree.SelectedNode = FindTreeNode(value); }
        }

        /// <summary>
        /// The search node the panel shows as selected while a search is active
        /// </summary>
        public FilterNodeEntity ActiveSearchNode
        {
            get { return activeSearchNode; }
            set { activeSearchNode = value; }
        }

        /// <summary>
        /// Indicates if a search is active in the panel
        /// </summary>
        public bool IsSearching => activeSearchNode != null;

        /// <summary>
        /// The filter targets the panel shows
        /// </summary>
        public FilterTarget[] GetFilterScope() => targets;

        /// <summary>
        /// Load the filter tree of the given targets from the database
        /// </summary>
        public void LoadTargets(FilterTarget[] filterTargets)
        {
            targets = filterTargets;
            ReloadTree();
        }

        /// <summary>
        /// Reload the tree from the database, keeping the selection and the expanded folders
        /// </summary>
        public void ReloadTree()
        {
            long selectedID = SelectedFilterNodeID;
            TemplateFolderState folderState = GetFolderState();

            EntityCollection<FilterEntity> filters = new EntityCollection<FilterEntity>();
            EntityCollection<FilterSequenceEntity> sequences = new EntityCollection<FilterSequenceEntity>();
            EntityCollection<FilterNodeEntity> nodes = new EntityCollection<FilterNodeEntity>();
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(filters, new RelationPredicateBucket(FilterFields.FilterTarget == targets.Cast<int>().Cast<object>().ToArray()));
                adapter.FetchEntityCollection(sequences, null);
                adapter.FetchEntityCollection(nodes, null);
            }

            Dictionary<long, FilterEntity> filterByID = filters.ToDictionary(f => f.FilterID);
            Dictionary<long, FilterSequenceEntity> sequenceByID = sequences.ToDictionary(s => s.FilterSequenceID);

            nodeFilters.Clear();
            foreach (FilterNodeEntity node in nodes)
            {
                FilterSequenceEntity sequence;
                FilterEntity filter;
                if (sequenceByID.TryGetValue(node.FilterSequenceID, out sequence) && filterByID.TryGetValue(sequence.FilterID, out filter))
                {
                    nodeFilters[node.FilterNodeID] = filter;

                    // the nodes handed out (the filter editor's, the options' initial filter) are read alone: their Filter (through
                    // FilterSequence) is set here
                    node.FilterSequence = sequence;
                    sequence.Filter = filter;
                }
            }

            List<FilterNodeEntity> shown = nodes.Where(n => nodeFilters.ContainsKey(n.FilterNodeID))
                .OrderBy(n => sequenceByID[n.FilterSequenceID].Position).ToList();
            ILookup<long?, FilterNodeEntity> children = shown.ToLookup(n => n.ParentFilterNodeID);

            tree.BeginUpdate();
            tree.Nodes.Clear();
            AddNodes(tree.Nodes, children, shown.Where(n => n.ParentFilterNodeID == null || !nodeFilters.ContainsKey(n.ParentFilterNodeID.Value)));
            tree.EndUpdate();

            ApplyFolderState(folderState);
            if (selectedID != 0)
            {
                SelectedFilterNodeID = selectedID;
            }
        }

        /// <summary>
        /// Add the tree nodes of the given filter nodes and their children
        /// </summary>
        void AddNodes(TreeNodeCollection into, ILookup<long?, FilterNodeEntity> children, IEnumerable<FilterNodeEntity> nodes)
        {
            foreach (FilterNodeEntity node in nodes)
            {
                TreeNode treeNode = into.Add(nodeFilters[node.FilterNodeID].Name);
                treeNode.Tag = node;
                AddNodes(treeNode.Nodes, children, children[node.FilterNodeID]);
            }
        }

        /// <summary>
        /// Remove all filters from the panel
        /// </summary>
        public void Clear()
        {
            tree.Nodes.Clear();
            nodeFilters.Clear();
            activeSearchNode = null;
        }

        /// <summary>
        /// Clear the selection and the active search
        /// </summary>
        public void Reset()
        {
            activeSearchNode = null;
            tree.SelectedNode = null;
        }

        /// <summary>
        /// Select the first filter of the tree
        /// </summary>
        public void SelectInitialFilter()
        {
            tree.SelectedNode = AllTreeNodes(tree.Nodes).FirstOrDefault(n => !nodeFilters[((FilterNodeEntity) n.Tag).FilterNodeID].IsFolder);
        }

        /// <summary>
        /// Select the first node showing the given filter
        /// </summary>
        public void ShowFilter(FilterEntity filter)
        {
            TreeNode treeNode = AllTreeNodes(tree.Nodes).FirstOrDefault(n => nodeFilters[((FilterNodeEntity) n.Tag).FilterNodeID].FilterID == filter.FilterID);
            if (treeNode != null)
            {
                treeNode.EnsureVisible();
                tree.SelectedNode = treeNode;
            }
        }

        /// <summary>
        /// Make the given search node the active one and select it without raising the given handler;
        /// returns the ID of the node that was selected before
        /// </summary>
        public long SelectSearchNode(FilterNodeEntity searchNode, EventHandler selectionHandler)
        {
            long previous = SelectedFilterNodeID;

            SelectedFilterNodeChanged -= selectionHandler;
            ActiveSearchNode = searchNode;
            SelectedFilterNode = searchNode;
            SelectedFilterNodeChanged += selectionHandler;

            return previous;
        }

        /// <summary>
        /// Expand the folders that the given state marks expanded
        /// </summary>
        public void ApplyFolderState(TemplateFolderState state)
        {
            foreach (TreeNode treeNode in AllTreeNodes(tree.Nodes).Where(n => n.Nodes.Count > 0))
            {
                if (state.GetFlag((FilterNodeEntity) treeNode.Tag, false))
                {
                    treeNode.Expand();
                }
                else
                {
                    treeNode.Collapse(true);
                }
            }
        }

        /// <summary>
        /// Open the folders and select the filter the user's settings name for the target: the last active one, or the one specified
        /// </summary>
        public void ApplyUserSettings(IUserSettingsEntity settings, FilterTarget target)
        {
            bool orders = target == FilterTarget.Orders;
            ApplyFolderState(new TemplateFolderState(orders ? settings.OrderFilterExpandedFolders : settings.CustomerFilterExpandedFolders));

            long filterNodeID = settings.FilterInitialUseLastActive ? (orders ? settings.OrderFilterLastActive : settings.CustomerFilterLastActive) : settings.FilterInitialSpecified;
            if (FindTreeNode(filterNodeID) != null)
            {
                SelectedFilterNodeID = filterNodeID;
            }
            else
            {
                SelectInitialFilter();
            }
        }

        /// <summary>
        /// Keep the selected filter and the expanded folders of the target in the user's settings
        /// </summary>
        public void SaveContextState(UserSettingsEntity settings, FilterTarget target)
        {
            if (target == FilterTarget.Orders)
            {
                settings.OrderFilterLastActive = SelectedFilterNodeID;
                settings.OrderFilterExpandedFolders = GetFolderState().Serialize();
            }
            else
            {
                settings.CustomerFilterLastActive = SelectedFilterNodeID;
                settings.CustomerFilterExpandedFolders = GetFolderState().Serialize();
            }
        }

        /// <summary>
        /// The expanded state of the folders
        /// </summary>
        public TemplateFolderState GetFolderState()
        {
            TemplateFolderState state = new TemplateFolderState();
            foreach (TreeNode treeNode in AllTreeNodes(tree.Nodes).Where(n => n.Nodes.Count > 0))
            {
                state.SetFlag((FilterNodeEntity) treeNode.Tag, treeNode.IsExpanded);
            }

            return state;
        }

        /// <summary>
        /// The tree node of the given filter node ID
        /// </summary>
        TreeNode FindTreeNode(long filterNodeID)
        {
            return AllTreeNodes(tree.Nodes).FirstOrDefault(n => ((FilterNodeEntity) n.Tag).FilterNodeID == filterNodeID);
        }

        /// <summary>
        /// All nodes of the tree, parents before their children
        /// </summary>
        static IEnumerable<TreeNode> AllTreeNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllTreeNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }
    }
}
