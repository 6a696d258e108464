/*
 * A dialog lets the user pick a filter node from a drop-down limited to order and customer
 * filters, edit it in a toggle layout, then save or discard the edits. OnLoad seeds the selector
 * from the node passed in. Each selection change gets an editing context from FilterGridFactory
 * and records it once in filterModifications. OK saves every recorded entry through one
 * DataConnection2, commits, and sets DialogResult to OK. When the form closes with any other
 * result, every recorded entry is reverted instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Filters.Grid;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Connection;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// A dialog that allows the selection of a filter.
    /// </summary>
    public class FilterNodeEditDialog : Form
    {
        /// <summary>
        /// The node to preselect; it may be null, in which case the layout starts disabled.
        /// </summary>
        FilterNodeEntity initialSelection;

        private IContainer components = null;
        private Button okButton;
        private Button cancelButton;
        private FilterToggleControl filterLayout;
        private Label labelDescription;
        private Label labelFilter;
        private FilterDropDown filterSelector;

        /// <summary>
        /// Holds every editing context visited during this dialog, not just the current one, so
        /// that edits to earlier selections are still saved or reverted together.
        /// </summary>
        List<FilterGridEntry> filterModifications = new List<FilterGridEntry>();

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterNodeEditDialog(FilterNodeEntity initialSelection)
        {
            InitializeComponent();

            this.initialSelection = initialSelection;
        }

        /// <summary>
        /// When loading, we initialize our controls from the entities
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // A search-purpose node is given to the selector as its active search node before the
            // targets and the selection are set.
            if (initialSelection != null && initialSelection.Purpose == (int) FilterNodePurpose.Search)
            {
                filterSelector.ActiveSearchNode = initialSelection;
            }

            filterSelector.SetFilterTargets(new FilterTarget[] { FilterTarget.Orders, FilterTarget.Customers });
            filterSelector.SelectedFilterNode = initialSelection;

            // With no selected node there is nothing to edit, so the layout stays disabled until
            // OnSelectFilter enables it.
            if (filterSelector.SelectedFilterNode == null)
            {
                filterLayout.Enabled = false;
            }
        }

        /// <summary>
        /// Explicitly add the filter to the layout
        /// </summary>
        private void OnSelectFilter(object sender, EventArgs e)
        {
            FilterGridEntry filterGridEntry = FilterGridFactory.GetEditingContext(filterSelector.SelectedFilterNode);

            // The Contains check keeps an entry from being recorded twice when the same context is
            // returned again for a reselected node, so it is saved or reverted only once.
            if (!filterModifications.Contains(filterGridEntry))
            {
                filterModifications.Add(filterGridEntry);
            }

            filterLayout.SetSelection(filterGridEntry);
            filterLayout.Enabled = true;
        }

        /// <summary>
        /// Save
        /// </summary>
        private void OnOk(object sender, EventArgs e)
        {
            // Saves all recorded entries, including ones no longer shown, through the same
            // connection, with a single Commit after the loop.
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                foreach (FilterGridEntry filterModification in filterModifications)
                {
                    filterModification.Save(adapter);
                }

                adapter.Commit();
            }

            // This is set only after the commit, so if Save or Commit throws, the result is not OK
            // and a later close reverts the entries.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// On close, revert all changes, since we are allowing multi-selection
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // If we aren't going to save, go back to the filters settings that were read from the db
            if (DialogResult != DialogResult.OK)
            {
                // Cancel, Escape (through CancelButton) and the close box all reach this branch.
                foreach (FilterGridEntry filterModification in filterModifications)
                {
                    filterModification.Revert();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.labelDescription = new Label();
            this.labelFilter = new Label();
            this.filterSelector = new FilterDropDown();
            this.filterLayout = new FilterToggleControl();
            this.SuspendLayout();
            //
            // okButton
            //
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point(190, 451);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OnOk);
            //
            // cancelButton
            //
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(271, 451);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            //
            // labelDescription
            //
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new Point(21, 25);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new Size(294, 13);
            this.labelDescription.TabIndex = 1;
            this.labelDescription.Text = "Select the filter to show:";
            //
            // labelFilter
            //
            this.labelFilter.AutoSize = true;
            this.labelFilter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.labelFilter.Location = new Point(12, 9);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new Size(36, 13);
            this.labelFilter.TabIndex = 0;
            this.labelFilter.Text = "Filter";
            //
            // filterSelector
            //
            this.filterSelector.DropDownHeight = 350;
            this.filterSelector.ComboStyle = ComboBoxStyle.DropDownList;
            this.filterSelector.FormattingEnabled = true;
            this.filterSelector.IntegralHeight = false;
            this.filterSelector.Location = new Point(24, 42);
            this.filterSelector.Name = "filterSelector";
            this.filterSelector.Size = new Size(259, 21);
            this.filterSelector.TabIndex = 2;
            this.filterSelector.SelectedFilterChanged += new EventHandler(this.OnSelectFilter);
            //
            // filterLayout
            //
            this.filterLayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.filterLayout.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.filterLayout.Location = new Point(6, 70);
            this.filterLayout.MinimumSize = new Size(344, 340);
            this.filterLayout.Name = "filterLayout";
            this.filterLayout.Size = new Size(344, 375);
            this.filterLayout.TabIndex = 3;
            //
            // FilterNodeEditDialog
            //
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(350, 486);
            this.Controls.Add(this.filterSelector);
            this.Controls.Add(this.labelFilter);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.filterLayout);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(366, 1080);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(366, 480);
            this.Name = "FilterNodeEditDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Filter";
            this.Load += new EventHandler(this.OnLoad);
            this.FormClosed += new FormClosedEventHandler(this.OnFormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
