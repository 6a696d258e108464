/*
 * Binds a status dropdown and a comment box to a NetworkSolutionsOrderUpdateTask so that each edit
 * is written straight back into the task. The constructor copies the task's comment into the box
 * and then subscribes to its changes. On load, the dropdown is filled from the status codes of the
 * task's store and preselects the task's saved code, or else the first entry. The selection
 * handler is detached while the list is rebuilt, reattached afterwards, and then run once so the
 * task holds whatever the dropdown shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Stores.Platforms.NetworkSolutions.OnlineUpdating;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Stores.Platforms.NetworkSolutions.CoreExtensions.Actions
{
    /// <summary>
    /// Editor for the network solutions update task
    /// </summary>
    public partial class NetworkSolutionsOrderUpdateTaskEditor : TaskEditor
    {
        /// <summary>
        /// The task being edited. Every handler writes into it directly, so edits take effect
        /// without a separate save step.
        /// </summary>
        NetworkSolutionsOrderUpdateTask networkSolutionsUploadTask;

        /// <summary>
        /// Constructor
        /// </summary>
        public NetworkSolutionsOrderUpdateTaskEditor(NetworkSolutionsOrderUpdateTask task)
        {
            InitializeComponent();

            if (task == null)
            {
                throw new ArgumentNullException("task");
            }

            networkSolutionsUploadTask = task;
            comment.Text = task.Comment;
            // The handler is attached only after the initial text is set, so that assignment
            // cannot reach OnEditComment.
            comment.AddContentChangedHandler(OnEditComment);
        }

        /// <summary>
        /// Updates the list of items to match the actually selected store
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Detached so that clearing and refilling DataSource cannot push passing selections
            // into the task's StatusCode.
            statusValue.SelectedIndexChanged -= OnSelectedStatusChanged;
            statusValue.DataSource = null;

            // If the lookup does not yield a NetworkSolutionsStoreEntity, the list stays empty and
            // the handler call below sets StatusCode to -1.
            NetworkSolutionsStoreEntity store = StoreLookup.GetRelatedStore(networkSolutionsUploadTask.StoreID) as NetworkSolutionsStoreEntity;
            if (store != null)
            {
                OrderStatusCatalog updater = new OrderStatusCatalog(store);

                // Use the status codes to populate the dropdown
                statusValue.DisplayMember = "Display";
                statusValue.ValueMember = "Value";
                // Each status code becomes one entry that carries its description and the code
                // itself.
                statusValue.DataSource =
                    updater.GetCodeValues().Select(code => new KeyValuePair<string, object>(updater.GetCodeDescription(code), code))
                           .ToList();

                statusValue.SelectedValue = networkSolutionsUploadTask.StatusCode;

                // The saved code may not be in the list, or may not be set. In that case the first
                // entry is chosen instead of leaving nothing selected.
                if (statusValue.SelectedIndex < 0 && statusValue.Items.Count > 0)
                {
                    statusValue.SelectedIndex = 0;
                }
            }

            statusValue.SelectedIndexChanged += OnSelectedStatusChanged;
            // Run by hand so the task matches the final selection. For example, if the saved code
            // is missing from the list, the first entry's code is written back.
            OnSelectedStatusChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Comment changed
        /// </summary>
        private void OnEditComment(object sender, EventArgs e)
        {
            networkSolutionsUploadTask.Comment = comment.Text;
        }

        /// <summary>
        /// A new status was selected
        /// </summary>
        void OnSelectedStatusChanged(object sender, EventArgs e)
        {
            // -1 marks "no status", which is what happens when the store lookup failed or the list
            // is empty.
            if (statusValue.SelectedIndex < 0)
            {
                networkSolutionsUploadTask.StatusCode = -1;
            }
            else
            {
                // The cast requires each entry's value to be a boxed long.
                networkSolutionsUploadTask.StatusCode = (long) statusValue.SelectedValue;
            }
        }
    }
}
