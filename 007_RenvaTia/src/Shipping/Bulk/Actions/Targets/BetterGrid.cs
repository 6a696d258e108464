using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid;
using log4net;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Properties;

namespace RenvaTia.Shipping.Bulk.Actions.Targets
{
    /// <summary>
    /// Row for filling in the BetterGrid
    /// </summary>
    public partial class ShipmentGridRow : FolderGridRow
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ShipmentGridRow));

        // Count of the filter we are repesenting
        private FilterCount filterCount;
        private bool isSlowRunning;

        /// <summary>
        /// The current count of the filter represented by the row
        /// </summary>
        public FilterCount FilterCount
        {
            get { return filterCount; }
        }

        /// <summary>
        /// Indicates if the row is a folder represention or a filter representation
        /// </summary>
        public override bool IsFolder
        {
            get { return filterNode.Filter.IsFolder; }
        }

        /// <summary>
        /// Built-in filter nodes can't be dragged
        /// </summary>
        public override bool IsDraggable
        {
            get { return !FilterHelper.IsBuiltin(filterNode); }
        }

        /// <summary>
        /// Indicates if the filter was last shown as slow running
        /// </summary>
        private bool IsSlowRunning
        {
            get { return isSlowRunning; }
            set { isSlowRunning = value; }
        }

        /// <summary>
        /// Refresh the count of the filter being represented by the row
        /// </summary>
        public void UpdateFilterCount()
        {
            // Reference comparison, not value comparison: a redraw is requested only when the
            // count manager hands back a different object, so an unchanged count object costs no
            // repaint.
            FilterCount count = FilterContentManager.GetCount(filterNode.FilterNodeID);
            if (!object.ReferenceEquals(count, filterCount))
            {
                filterCount = count;

                RedrawNeeded();
            }

            // Runs even when the count object is unchanged, so the image and text of every cell
            // are reapplied on each refresh.
            UpdateRows();
        }

        /// <summary>
        /// Update the rows
        /// </summary>
        private void UpdateRows()
        {
            bool logged = false;

            foreach (GridCell cell in Cells)
            {
                if (FilterNode == null)
                {
                    throw new NullReferenceException(EncodedStrings.Decode("ᒯᓒᓕᓝᓎᓛᒷᓘᓍᓎᒉᓌᓊᓗᓗᓘᓝᒉᓋᓎᒉᓗᓞᓕᓕᒗ"));
                }

                if (FilterNode.Filter == null)
                {
                    throw new NullReferenceException(EncodedStrings.Decode("ᒯᓒᓕᓝᓎᓛᒷᓘᓍᓎᒗᒯᓒᓕᓝᓎᓛᒉᓌᓊᓗᓗᓘᓝᒉᓋᓎᒉᓗᓞᓕᓕᒗ"));
                }

                // Captured per cell, so only the first cell sees the true previous state; the
                // logged flag keeps the transition from being logged once per cell.
                bool wasSlowRunning = IsSlowRunning;

                // A cost above 10000 ms marks the filter slow; a null count is treated as not
                // slow.
                if (FilterCount != null && FilterCount.CostInMilliseconds > 10000)
                {
                    IsSlowRunning = true;

                    cell.Image = Resources.hourglass;
                    cell.Text = FilterNode.Filter.Name + EncodedStrings.Decode("ᒉᒑᓜᓕᓘᓠᒒ");

                    // Logs only on the transition into the slow state, never on every refresh
                    // while it stays slow.
                    if (!wasSlowRunning && !logged)
                    {
                        log.InfoFormat(EncodedStrings.Decode("ᒽᓑᓎᒉᓤᒙᓦᒉᓏᓒᓕᓝᓎᓛᒉᓝᓘᓘᓔᒉᓤᒚᓦᒉᓖᓜᒉᓝᓘᒉᓌᓘᓖᓙᓕᓎᓝᓎᒉᓊᓗᓍᒉᓑᓊᓜᒉᓋᓎᓎᓗᒉᓏᓕᓊᓐᓐᓎᓍᒉᓊᓜᒉᓊᒉᓜᓕᓘᓠᒉᓛᓞᓗᓗᓒᓗᓐᒉᓏᓒᓕᓝᓎᓛᒗ"), FilterNode.Filter.Name, FilterCount.CostInMilliseconds);
                        logged = true;
                    }
                }
                else
                {
                    IsSlowRunning = false;

                    cell.Image = FilterHelper.GetFilterImage(FilterNode, false);
                    cell.Text = FilterNode.Filter.Name;

                    // Logs only on the transition out of the slow state; with a null count the
                    // cost is logged as 0.
                    if (wasSlowRunning && !logged)
                    {
                        log.InfoFormat(EncodedStrings.Decode("ᒽᓑᓎᒉᓤᒙᓦᒉᓏᓒᓕᓝᓎᓛᒉᓝᓘᓘᓔᒉᓤᒚᓦᒉᓖᓜᒉᓝᓘᒉᓌᓘᓖᓙᓕᓎᓝᓎᒉᓊᓗᓍᒉᓝᓑᓎᒉᓜᓕᓘᓠᒉᓛᓞᓗᓗᓒᓗᓐᒉᓏᓒᓕᓝᓎᓛᒉᓏᓕᓊᓐᒉᓑᓊᓜᒉᓋᓎᓎᓗᒉᓛᓎᓖᓘᓟᓎᓍᒗ"), FilterNode.Filter.Name, FilterCount == null ? 0 : FilterCount.CostInMilliseconds);
                        logged = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Grid that can optionally restrict selection to folder rows
    /// </summary>
    public class BetterGrid : DragDropSandGrid
    {
        private bool suppressSelectionChanged;
        private bool foldersOnly;
        private FolderGridRow lastSelectedRow;
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public BetterGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get all of the rows in the grid, including all descendants
        /// </summary>
        public List<FolderGridRow> GetAllRows()
        {
            List<FolderGridRow> allRows = new List<FolderGridRow>();

            // Top-level rows come first, each followed by all of its descendants, so the list is
            // in depth-first display order.
            foreach (FolderGridRow row in Rows)
            {
                allRows.Add(row);

                foreach (FolderGridRow descendant in row.GetDescendants())
                {
                    allRows.Add(descendant);
                }
            }

            return allRows;
        }

        /// <summary>
        /// Indicates if only folder rows can be selected
        /// </summary>
        public bool FoldersOnly
        {
            get { return foldersOnly; }
            set { foldersOnly = value; }
        }

        /// <summary>
        /// Keep the selection on a folder when only folders can be selected
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (suppressSelectionChanged)
            {
                return;
            }

            // Applies only to a single selection; a multi-row selection that includes filters
            // passes through unchanged.
            if (foldersOnly && SelectedElements.Count == 1 && !((FolderGridRow) SelectedElements[0]).IsFolder)
            {
                // Clearing the selection and reselecting the last row raise this event again; the
                // flag makes those nested calls return at once.
                suppressSelectionChanged = true;

                SelectedElements.Clear();

                if (lastSelectedRow != null)
                {
                    // With no earlier row, the selection is simply left empty.
                    lastSelectedRow.Selected = true;
                }

                suppressSelectionChanged = false;

                // base.OnSelectionChanged is skipped, so listeners never see the rejected
                // non-folder selection.
                return;
            }

            // Remembered for the rejection path above; this may hold a non-folder row when
            // FoldersOnly was off at selection time.
            lastSelectedRow = SelectedElements.Count == 0 ? null : SelectedElements[0] as FolderGridRow;

            base.OnSelectionChanged(e);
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
        /// Initialize the component
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            ResumeLayout(false);
        }
    }
}
