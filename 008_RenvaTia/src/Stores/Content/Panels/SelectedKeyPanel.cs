using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using RenvaTia.Core.Common.Threading;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Paging;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Panel that loads grid data for the single selected key
    /// </summary>
    public abstract partial class SelectedKeyPanel : GridPanelBase
    {
        /// <summary>
        /// Holds a value only while exactly one item is selected; null otherwise.
        /// </summary>
        long? entityID;
        private IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectedKeyPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The selected key, if exactly one item is selected
        /// </summary>
        public long? GetSelectedKey() => entityID;

        /// <summary>
        /// This panel does not support selecting more than one item
        /// </summary>
        public override bool HasChanges => false;

        /// <summary>
        /// Initialize the panel
        /// </summary>
        public override void Reset()
        {
            base.Reset();

            // The state provider reads the current key through this callback, so it always sees
            // the latest selection.
            grid.StateProvider.CurrentChanged(() => GetSelectedKey());
        }

        /// <summary>
        /// Load the selection from the given data
        /// </summary>
        public override Task LoadForGridAsync(GridSelection selection)
        {
            // Any count other than one, including an empty selection, clears the key so the grid
            // shows nothing rather than guessing among several items.
            if (selection.GetCount() != 1)
            {
                entityID = null;
            }
            else
            {
                entityID = selection.GetKeys().First();
            }

            // The data-change notice and scroll reset come before the load so the new page starts
            // at the top instead of keeping the previous item's position.
            grid.ClearPagingCache();
            grid.ResetScrollPosition();

            // A null page is passed on when no single key is selected, which loads the grid with
            // no rows.
            GridPage page = null;
            if (entityID != null)
            {
                page = CreatePage(GetSelectedKey().Value);
            }

            // Reload the grid as well
            grid.OpenPagingSource((EntityPager2) page);

            // The work here is synchronous, so an already completed task is returned.
            return RenvaTia.Core.Common.Threading.TaskExtensions.CompletedFalseTask;
        }

        /// <summary>
        /// The page holding the rows for the given selected key
        /// </summary>
        protected abstract GridPage CreatePage(long key);

        /// <summary>
        /// Releases the unmanaged resources used by the control and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
