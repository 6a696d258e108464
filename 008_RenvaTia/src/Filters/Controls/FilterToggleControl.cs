using System;
using System.Windows.Forms;
using RenvaTia.Filters.Grid;
using RenvaTia.Data.Grid.Columns;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// Control for configuring selection dependent settings of an FilterNode
    /// </summary>
    public partial class FilterToggleControl : UserControl
    {
        // FilterGridEntry being configured
        FilterGridEntry settingsNode;

        // Flag for determining if the column display may be edited
        bool gridEnabled = true;

        // Raised when the settings have been changed by the user
        event EventHandler RequestEditComplete;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterToggleControl()
        {
            InitializeComponent();

            // Register for the stuck column events so we can refresh our conditions when things
            // are changing
            displayColumns.Changed += new EventHandler(OnStuckColumnChanged);
        }

        /// <summary>
        /// Add a handler that is called when the settings change
        /// </summary>
        public void AddChangedHandler(EventHandler handler)
        {
            RequestEditComplete += handler;
        }

        /// <summary>
        /// Remove a handler that is called when the settings change
        /// </summary>
        public void RemoveChangedHandler(EventHandler handler)
        {
            RequestEditComplete -= handler;
        }

        /// <summary>
        /// Get the settings associated with this complex filter definition.
        /// </summary>
        public FilterGridEntry GetSelection()
        {
            return settingsNode;
        }

        /// <summary>
        /// Gets a value that determines if the column display may be edited
        /// </summary>
        public bool GetGridEnabled()
        {
            return gridEnabled;
        }

        /// <summary>
        /// Sets a value that determines if the column display may be edited
        /// </summary>
        public void SetGridEnabled(bool enabled)
        {
            gridEnabled = enabled;
        }

        /// <summary>
        /// Load the control from settings
        /// </summary>
        public void SetSelection(FilterGridEntry node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            settingsNode = node;

            freezeAllRadio.CheckedChanged -= new EventHandler(OnChangeFreeze);
            freezeSelectedRadio.CheckedChanged -= new EventHandler(OnChangeFreeze);

            // Load up the last used config
            freezeAllRadio.Checked = !node.UseFrozenOrderIDs;
            freezeSelectedRadio.Checked = node.UseFrozenOrderIDs;

            freezeAllRadio.CheckedChanged += new EventHandler(OnChangeFreeze);
            freezeSelectedRadio.CheckedChanged += new EventHandler(OnChangeFreeze);

            dependantOptions.Visible = (node.SelectionDependentType != null);

            this.RefreshColumnDisplay();

            // Update our control state
            UpdateEnabledState();
        }

        /// <summary>
        /// Update the option values based upon the selected entity and grid columns
        /// </summary>
        private void RefreshColumnDisplay()
        {
            // Refresh our selectable columns
            displayColumns.LoadLayout(settingsNode.CustomColumns);
        }

        /// <summary>
        /// Update the enabled state of the controls
        /// </summary>
        private void UpdateEnabledState()
        {
            bool enabled = !settingsNode.UseFrozenOrderIDs || gridEnabled;

            displayColumns.Enabled = enabled;
            if (!enabled)
            {
                displayColumns.ClearSelection();
            }
        }

        /// <summary>
        /// Event for the change in the radio buttons
        /// </summary>
        void OnChangeFreeze(object sender, EventArgs e)
        {
            settingsNode.UseFrozenOrderIDs = freezeSelectedRadio.Checked;

            RefreshColumnDisplay();
            UpdateEnabledState();

            OnRequestEditComplete();
        }

        /// <summary>
        /// Event that happens when the stuck column has been changed in the column display
        /// </summary>
        void OnStuckColumnChanged(object sender, EventArgs e)
        {
            OnRequestEditComplete();
        }

        /// <summary>
        /// Event that happens when a edit request is completed
        /// </summary>
        void OnRequestEditComplete()
        {
            if (RequestEditComplete != null)
            {
                RequestEditComplete(this, EventArgs.Empty);
            }
        }
    }
}
