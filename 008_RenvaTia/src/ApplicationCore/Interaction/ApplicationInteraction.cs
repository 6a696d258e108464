using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Caching;
using RenvaTia.Data.Grid;
using RenvaTia.Filters;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Panel that tells the user how to configure their window to get a grid applied
    /// </summary>
    [ToolboxItem(false)]
    public partial class ApplicationInteraction : UserControl
    {
        int lastQueryFilterLayoutID = -1;
        long lastQueryUpdateVersion = -1;
        long lastInsertVersion = -1;
        long lastDeleteVersion = -1;

        List<long> lastSelectedKeys = new List<long>();

        IFilterProvider content;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationInteraction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The control with the content to display
        /// </summary>
        public void HostContent(IFilterProvider content)
        {
            if (this.content != null)
            {
                throw new InvalidOperationException("The content was already set and cannot be changed.");
            }

            if (content == null)
            {
                throw new ArgumentNullException("content must not be null");
            }

            Control c = content as Control;
            if (c == null)
            {
                throw new InvalidOperationException("Not a managed control.");
            }

            Controls.Add(c);
            c.Dock = DockStyle.Fill;
            c.BringToFront();

            this.content = content;
        }

        /// <summary>
        /// Set the message to be displayed to the user.
        /// </summary>
        public string Message
        {
            get { return messageLabel.Text; }
            set { messageLabel.Text = value; }
        }

        /// <summary>
        /// Resets the hosted content
        /// </summary>
        public void RefreshContent()
        {
            content.Reset();
        }

        /// <summary>
        /// Releases the hosted content
        /// </summary>
        public void ResetContent()
        {
            content.Release();
        }


        /// <summary>
        /// Checks applicability and updates the panel to the latest, if required.
        /// </summary>
        public Task UpdateFilterView(FilterTarget target, GridSelection selection)
        {
            string errorMessage = null;

            // Make sure that the filter target matches the target the grid is currently set for
            if (!content.FilterTargets.Contains(target))
            {
                errorMessage = "The grid must be " + GetTargetsEnglishString(content.FilterTargets) + ".";
            }
            else if (selection.GetCount() == 0)
            {
                // Make sure there are entities
                errorMessage = "Select one or more " + EnumDescriptions.GetDescription(target).ToLowerInvariant() + ".";
            }
            else if (selection.GetCount() > 1 && !content.HasChanges)
            {
                // Check the special case of multiple selection not being supported
                errorMessage = "Select one " + EnumDescriptions.GetDescription(target).ToLowerInvariant() + ".";
            }
            else if (selection.GetCount() > 50)
            {
                // If there are too many it can perf badly, then tell the user they need to pick a more specific filter
                errorMessage = string.Format("Select less than {0} {1}.", 50, EnumDescriptions.GetDescription(target).ToLowerInvariant());
            }

            Message = errorMessage;

            ((Control) content).Visible = errorMessage == null;

            // now take a look at what versions have changed
            EntityTypeCache cache = OrderLoader.GetTypeCache(content.EntityType);

            Task task;
            if (ShouldRefreshContent(selection))
            {
                task = content.LoadForGridAsync(selection);
            }
            else if (cache.InsertVersion != lastInsertVersion || cache.DeleteVersion != lastDeleteVersion)
            {
                task = content.SaveAsync();
            }
            else if (cache.UpdateVersion != lastQueryUpdateVersion)
            {
                task = content.LoadAsync();
            }
            else
            {
                task = RenvaTia.Core.Common.Threading.TaskExtensions.CompletedFalseTask;
            }

            lastQueryFilterLayoutID = selection.ChangeCount();
            lastQueryUpdateVersion = cache.UpdateVersion;
            lastInsertVersion = cache.InsertVersion;
            lastDeleteVersion = cache.DeleteVersion;

            return task;
        }

        /// <summary>
        /// Checks whether or not a grid should have it's content refrehsed
        /// </summary>
        [SuppressMessage("RenvaTia", "SW0001:AnalyzeFxCopWarnings", Justification = "nothing we can do about the foreach")]
        private bool ShouldRefreshContent(GridSelection selection)
        {
            // check if the filter layout has changed
            if (selection.ChangeCount() == lastQueryFilterLayoutID)
            {
                return false;
            }

            // check if the id's of the selection have changed
            if (selection.GetCount() == lastSelectedKeys.Count &&
                selection.GetKeys().SequenceEqual(lastSelectedKeys))
            {
                return false;
            }

            lastSelectedKeys = selection.GetKeys().ToList();
            return true;
        }

        /// <summary>
        /// Unloads the hosted content
        /// </summary>
        public void ReloadContent()
        {
            content.Unload();
        }

        /// <summary>
        /// Loads the hosted content's saved settings (a grid panel's column settings)
        /// </summary>
        public Task LoadSettings() => content.LoadAsync();

        /// <summary>
        /// Saves the hosted content's settings
        /// </summary>
        public Task SaveSettings() => content.SaveAsync();

        /// <summary>
        /// Get a friendly English string for the given targets.
        /// </summary>
        private string GetTargetsEnglishString(FilterTarget[] targets)
        {
            if (targets.Length == 1)
            {
                return EnumDescriptions.GetDescription(targets[0]).ToLowerInvariant();
            }
            else if (targets.Length == 2)
            {
                return string.Format("{0} or {1}", EnumDescriptions.GetDescription(targets[0]), EnumDescriptions.GetDescription(targets[1])).ToLowerInvariant();
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < targets.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }

                if (i == targets.Length - 1)
                {
                    sb.Append(" or ");
                }

                sb.Append(EnumDescriptions.GetDescription(targets[i]).ToLowerInvariant());
            }

            return sb.ToString();
        }
    }
}
