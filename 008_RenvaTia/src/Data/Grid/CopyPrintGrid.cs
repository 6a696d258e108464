/*
 * A SandGrid subclass that copies selected rows to the clipboard, either as delimited text or by
 * rendering them through a template into text plus a bitmap. It also lets a column-layout host be
 * edited through a popup or a settings dialog, and it tracks the extent of its content so a
 * size-changed notification can be raised. The copy and template paths run through BackgroundJob.
 * A StringBuilder or a RenderResult travels as user state from the worker callback to the
 * completion handler. The nested selection tracker counts selection and sort changes and yields
 * selected keys. The column recorded in WndProc drives the single-column copy item, and AttachHost
 * must run before the editor, dialog and refresh paths, which otherwise throw or log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Divelements.SandGrid;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.DetailView;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates;
using RenvaTia.Templates.Controls;
using RenvaTia.Templates.Processing;
using RenvaTia.UI;
using RenvaTia.UI.Controls.Html;
using RenvaTia.UI.Controls.SandGrid;

namespace RenvaTia.Data.Grid
{
    /// <summary>
    /// Specialization of SandGrid
    /// </summary>
    public class CopyPrintGrid : Divelements.SandGrid.SandGrid
    {
        /// <summary>
        /// Detail view settings assigned through SetDetailView; while it is the current value the
        /// grid listens to its Changed event and repaints on each change.
        /// </summary>
        private DetailViewMetrics detailViewPopup;
        /// <summary>
        /// Created lazily by DetailPanel and disposed by this grid in Dispose.
        /// </summary>
        private DetailViewPanel doubleDetailViewPopup;

        // Detail views
        private GridColumnDefinition detailView;
        /// <summary>
        /// Created on the first AttachHost call only, so later calls reuse it and
        /// OnRowDetailClicked is registered once.
        /// </summary>
        private ContextMenuHook sandGridDataViewLinker;

        // In case we need to avoid infinate recursion on sorting
        private bool onSortingPending = false;
        /// <summary>
        /// Appearance provider; it is only replaced through SetAppearance, which also lays the grid
        /// out again.
        /// </summary>
        private GridRowMessageProvider gridLayout;

        // The column the last right-click was on
        private EntityColumn rightClickColumn;

        // Keeps track of the grid's selection and sorting
        private GridSelectionTracker selectionTracker;

        // Event fires when a cell is clicked
        private GridActionHandler cellMouse;

        // Event fires when the size of the grid changes
        private EventHandler contentSizeChanged;

        /// <summary>
        /// Adds a handler that fires when a cell is clicked
        /// </summary>
        public void AddCellMouse(GridActionHandler value)
        {
            GridActionHandler current = this.cellMouse;
            GridActionHandler original;
            do
            {
                original = current;
                GridActionHandler combined = (GridActionHandler)Delegate.Combine(original, value);
                // CompareExchange stores the combined list only if the field still holds original,
                // and it returns whatever it found there. A mismatch means another thread changed
                // the list in between, so the loop retries from that newer value and no add is
                // lost.
                current = Interlocked.CompareExchange<GridActionHandler>(ref this.cellMouse, combined, original);
            } while (current != original);
        }

        /// <summary>
        /// Removes a handler that fires when a cell is clicked
        /// </summary>
        public void RemoveCellMouse(GridActionHandler value)
        {
            GridActionHandler current = this.cellMouse;
            GridActionHandler original;
            do
            {
                original = current;
                // Delegate.Remove yields null once the last handler goes, leaving cellMouse null
                // so RaiseCellMouse invokes nothing. Removing a handler that is not present leaves
                // the list as it was, and the exchange then succeeds on the first pass.
                GridActionHandler combined = (GridActionHandler)Delegate.Remove(original, value);
                current = Interlocked.CompareExchange<GridActionHandler>(ref this.cellMouse, combined, original);
            } while (current != original);
        }

        /// <summary>
        /// Adds a handler that fires when the size of the grid changes
        /// </summary>
        public void AddContentSizeChanged(EventHandler value)
        {
            EventHandler mEventHandler = this.contentSizeChanged;
            EventHandler mEventHandler1;
            do
            {
                mEventHandler1 = mEventHandler;
                EventHandler eventHandler = (EventHandler)Delegate.Combine(mEventHandler1, value);
                // Same retry-until-unchanged pattern as AddCellMouse; this list is what
                // UpdateAutoSize invokes when the computed extent changes.
                mEventHandler = Interlocked.CompareExchange<EventHandler>(ref this.contentSizeChanged, eventHandler, mEventHandler1);
            } while (mEventHandler != mEventHandler1);
        }

        /// <summary>
        /// Removes a handler that fires when the size of the grid changes
        /// </summary>
        public void RemoveContentSizeChanged(EventHandler value)
        {
            EventHandler mEventHandler = this.contentSizeChanged;
            EventHandler mEventHandler1;
            do
            {
                mEventHandler1 = mEventHandler;
                EventHandler eventHandler = (EventHandler)Delegate.Remove(mEventHandler1, value);
                mEventHandler = Interlocked.CompareExchange<EventHandler>(ref this.contentSizeChanged, eventHandler, mEventHandler1);
            } while (mEventHandler != mEventHandler1);
        }

        // Default size for grid, which is also the minimum
        private Size gridSize = new Size(50, 25);

        /// <summary>
        /// Constructor
        /// </summary>
        public CopyPrintGrid()
        {
            LiveResize = false;
            // The tracker subscribes to this grid's SortChanged and SelectionChanged in its own
            // constructor, so creating it here counts changes from the start.
            selectionTracker = new GridSelectionTracker(this);
        }

        /// <summary>
        /// Set the grid layout for the actual grid
        /// </summary>
        public void AttachHost(GridColumnDefinition definition)
        {
            if (sandGridDataViewLinker == null)
            {
                sandGridDataViewLinker = new ContextMenuHook(this);
                sandGridDataViewLinker.AddContextMenuHandler(new RenvaTia.UI.Controls.SandGrid.GridEventHandler(this.OnRowDetailClicked));
            }
            this.detailView = definition;
            // Columns are applied before the sort, so the sort is set against the column set the
            // definition has just placed on the grid.
            definition.ApplyColumns(this);
            definition.ApplySort(this);
        }

        public void AttachToForm(Form form)
        {
            // OnFormClosing saves the layout through Host(), so a host must be attached by the
            // time the form closes; each call to this method adds another subscription.
            form.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        }

        /// <summary>
        /// The grid layout currently on the grid
        /// </summary>
        public GridColumnDefinition Host()
        {
            return detailView;
        }

        /// <summary>
        /// Called when the grid's context menu is requested
        /// </summary>
        private void OnRowDetailClicked(object sender, RenvaTia.UI.Controls.SandGrid.GridEventArgs e)
        {
            // With no host attached this throws, and the message text comes from ResourceLookup.
            int num = 7;
            if (this.Host() == null)
            {
                throw new InvalidOperationException(ResourceLookup.CreateTimeout("", num));
            }
            Cursor.Current = Cursors.WaitCursor;
            // Writes the grid's current state into the host before the editor is created from it.
            this.Host().SaveLayout(this);

            // Create the editor control
            UserControl userControl = this.Host().CreateEditor(this, new MethodInvoker(this.OnLayoutChanged));
            // When the host offers no editor, the method returns here, so neither the popup nor
            // the sort check below runs.
            if (userControl == null)
            {
                return;
            }
            userControl.BackColor = Color.Transparent;
            userControl.Height = 400;

            // Show it in a popup window
            PopupWindow popup = new PopupWindow(userControl);
            popup.SetDropDownSize(userControl.Size);

            Point point = e.GetPoint();
            // The popup is anchored to a 10 by 1 rectangle at the point carried by the event
            // arguments.
            popup.ShowPopup(new Rectangle(point.X, point.Y, 10, 1), this);

            // The editor is disposed as soon as ShowPopup returns.
            userControl.Dispose();
            // If the edit left the grid unsorted, or sorted on a hidden column, the host's sort is
            // applied again.
            if (base.SortColumn == null || !base.SortColumn.Visible)
            {
                this.Host().ApplySort(this);
            }
        }

        private void OnLayoutChanged()
        {
            // Regenerate the detail view column
            this.RefreshGrid();
        }

        public void ShowSettingsDialog()
        {
            int num = 19;
            if (this.Host() == null)
            {
                // Same rule as the editor path: without a host the dialog cannot be built, so this
                // throws.
                throw new InvalidOperationException(ResourceLookup.CreateTimeout("", num));
            }
            Cursor.Current = Cursors.WaitCursor;
            this.Host().SaveLayout(this);
            // The dialog is shown modally and disposed by the using block. The column rebuild
            // after it runs whatever the dialog result was.
            using (Form form = this.Host().CreateSettingsDialog())
            {
                form.ShowDialog(this);
            }

            // Regenerate the detail view column
            this.RefreshGrid();

            if (base.SortColumn == null || !base.SortColumn.Visible)
            {
                this.Host().ApplySort(this);
            }
        }

        public void NotifyHostChanged()
        {
            // With no host attached nothing is saved.
            this.Host()?.SaveLayout(this);
        }

        /// <summary>
        /// Generates the detail view column, using whatever the current layout type returns
        /// </summary>
        public void RefreshGrid()
        {
            int num = 14;
            if (this.Host() == null)
            {
                // Unlike the editor and dialog paths, a missing host is only logged here.
                log.Warn(ResourceLookup.CreateTimeout("", num));
                return;
            }
            // Suppression keeps OnSortChanged from passing on the sort changes caused by
            // rebuilding the columns. It is cleared only after the restorer's Dispose has run, so
            // the restored sort also goes unreported.
            this.SetSortSuppressed(true);
            using (new SortColumnRestorer(this))
            {
                this.Host().ApplyColumns(this);
            }
            this.SetSortSuppressed(false);
        }

        /// <summary>
        /// Called when a mouse button is clicked for a row or header
        /// </summary>
        internal void RaiseCellMouse(EntityRow row, EntityColumn column, MouseEventArgs e)
        {
            // Handlers are invoked only when at least one is registered.
            if (this.cellMouse != null)
            {
                this.cellMouse(this, new GridActionEventArgs(row, column, e));
            }
        }

        /// <summary>
        /// Raised when the link of a cell (a cell of an action column) is clicked
        /// </summary>
        public event GridActionHandler GridCellLinkClicked;

        /// <summary>
        /// A mouse button was released over a row: tell the cell's handlers, and the link handlers when the cell is a link
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Converts the client point to grid coordinates once; both the row hit test and the
            // column bounds check use it.
            Point point = PointToGrid(e.Location);
            EntityRow row = GetElementAt(point) as EntityRow;
            // Only visible EntityColumns are searched, and only the horizontal range counts. Left
            // is inclusive and Right exclusive, so with columns at [0,100) and [100,180) a click
            // at X=100 goes to the second column.
            EntityColumn column = Columns.OfType<EntityColumn>().FirstOrDefault(c => c.Visible && point.X >= c.Bounds.Left && point.X < c.Bounds.Right);
            // A release that does not land on an EntityRow, or falls outside every visible entity
            // column, raises nothing.
            if (row == null || column == null)
            {
                return;
            }

            RaiseCellMouse(row, column, e);

            // Cell handlers get every button, but the link event fires only for the left button
            // over a column whose display type is GridActionDisplayType.
            if (e.Button == MouseButtons.Left && column.Definition.DisplayType is GridActionDisplayType)
            {
                GridCellLinkClicked?.Invoke(this, new GridActionEventArgs(row, column, e));
            }
        }

        /// <summary>
        /// Whether sort change notifications are currently suppressed
        /// </summary>
        protected bool IsSortSuppressed()
        {
            return onSortingPending;
        }

        /// <summary>
        /// Sets whether sort change notifications are suppressed
        /// </summary>
        protected void SetSortSuppressed(bool suppressed)
        {
            // A plain flag rather than a counter, so if calls are nested the first false ends
            // suppression.
            onSortingPending = suppressed;
        }

        protected override void OnSortChanged(Divelements.SandGrid.GridEventArgs e)
        {
            // While suppressed, the base grid's sort-change handling is skipped for every sort
            // change made in that window.
            if (onSortingPending)
            {
                return;
            }
            base.OnSortChanged(e);
        }

        #region Common Details Views

        internal DetailViewPanel DetailPanel()
        {
            // Created on first request; Dispose releases it.
            return doubleDetailViewPopup ?? (doubleDetailViewPopup = new DetailViewPanel());
        }

        public DetailViewMetrics DetailView()
        {
            return detailViewPopup;
        }

        /// <summary>
        /// Sets the detail view settings used by the grid
        /// </summary>
        public void SetDetailView(DetailViewMetrics value)
        {
            // Assigning the current instance again does nothing, which avoids subscribing to its
            // Changed event twice.
            if (detailViewPopup == value)
            {
                return;
            }
            // Unsubscribes from the old settings first, so their later changes no longer repaint
            // this grid.
            this.DetachDetailView();
            detailViewPopup = value;
            if (detailViewPopup != null)
            {
                detailViewPopup.Changed += new EventHandler(this.OnDetailViewChanged);
            }
            // Null is accepted: the grid detaches the old settings and repaints without any detail
            // view settings.
            this.InvalidateGrid();
        }

        private void OnDetailViewChanged(object sender, EventArgs e)
        {
            this.InvalidateGrid();
        }

        private void InvalidateGrid()
        {
            base.Invalidate();
        }

        private void DetachDetailView()
        {
            if (detailViewPopup != null)
            {
                // A new delegate instance removes the earlier subscription because delegate
                // equality compares the target and the method.
                detailViewPopup.Changed -= new EventHandler(this.OnDetailViewChanged);
            }
        }

        #endregion

        /// <summary>
        /// The size of the grid when scrolled all the way down and to the right
        /// </summary>
        public Size AutoSizeExtent()
        {
            // Computed by UpdateAutoSize on each paint; it is 50 by 25 until the first paint
            // changes it.
            return gridSize;
        }

        /// <summary>
        /// Gets the appearance provider of the grid
        /// </summary>
        public GridRowMessageProvider Appearance()
        {
            return gridLayout;
        }

        /// <summary>
        /// Sets the appearance provider of the grid and lays the grid out again
        /// </summary>
        public void SetAppearance(GridRowMessageProvider appearance)
        {
            this.gridLayout = appearance;
            // Element layout is recomputed before Refresh repaints, so the new provider's effect
            // shows immediately.
            base.PerformElementLayout();
            this.Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int num = 18;
            try
            {
                // An InvalidOperationException from base painting is logged and swallowed, so
                // UpdateAutoSize still runs after every paint.
                base.OnPaint(e);
            }
            catch (InvalidOperationException ex)
            {
                log.Error(ResourceLookup.CreateTimeout("", num), ex);
            }
            this.UpdateAutoSize();
        }

        protected void UpdateAutoSize()
        {
            int bottom = 0;
            int right = 0;

            // Height is a little more difficult.  If there are no rows - calc based on the headers.
            // Otherwise, base it upon the last row.
            if (base.Rows.Count == 0)
            {
                // With no rows, the height comes from the headers when they are shown and display
                // columns exist, plus 18 pixels when EmptyText is set. Otherwise bottom stays 0
                // and the minimum below takes over.
                if (base.ShowColumnHeaders && base.Columns.DisplayColumns.Length != 0)
                {
                    bottom = base.Columns.DisplayColumns[0].Bounds.Bottom;
                    if (!string.IsNullOrEmpty(base.EmptyText))
                    {
                        bottom += 18;
                    }
                }
            }
            else
            {
                // With rows, the height is the bottom of the last row in the Rows collection.
                bottom = base.Rows[base.Rows.Count - 1].Bounds.Bottom;
            }

            // Width is easy - just what is at the last position of the last visible column
            var list = (from GridColumn column in base.Columns
                        where column.Visible
                        orderby column.DisplayIndex
                        select column).ToList<GridColumn>();

            // Make sure there is at least one column to refer to
            if (list.Count > 0)
            {
                // The visible column with the highest DisplayIndex gives the right edge.
                right = list[list.Count - 1].Bounds.Right;
            }

            // Adjust for any headers drawn above/BEYOND it
            bottom += base.Size.Height - this.DisplayRectangle.Height;

            // The absolute minimum we shoudl show
            bottom = Math.Max(25, bottom);  // min height
            // For a traced example, take a Size.Height of 200 and a DisplayRectangle height of
            // 183, which adds 17. A last-row bottom of 300 then gives 317, and no visible columns
            // gives a right edge of 0, raised here to 50.
            right = Math.Max(50, right);  // min width

            // The event fires only when either dimension actually changed, so repeated paints at
            // the same size stay silent.
            if (bottom != gridSize.Height || right != gridSize.Width)
            {
                gridSize = new Size(right, bottom);

                if (contentSizeChanged != null)
                {
                    contentSizeChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Creates the copy menu items for the grid's context menu
        /// </summary>
        public ToolStripItem[] CreateContextMenuItems(bool includeTemplates)
        {
            List<ToolStripItem> list = new List<ToolStripItem>();

            // Only this item has a Tag. UpdateMenuItems identifies it by the Tag and formats that
            // string with the right-clicked column's header to produce the item text.
            ToolStripMenuItem copyColumnMenu = new ToolStripMenuItem(ResourceLookup.CreateTimeout("", 3));
            copyColumnMenu.Click += new EventHandler(this.OnCopyColumnClick);
            copyColumnMenu.Tag = ResourceLookup.CreateTimeout("", 3);

            ToolStripMenuItem copyAllMenu = new ToolStripMenuItem(ResourceLookup.CreateTimeout("", 3));
            copyAllMenu.Click += new EventHandler(this.OnCopyAllColumnsClick);

            ToolStripMenuItem copyWithHeadersMenu = new ToolStripMenuItem(ResourceLookup.CreateTimeout("", 3));
            copyWithHeadersMenu.Click += new EventHandler(this.OnCopyWithHeadersClick);

            list.Add(copyColumnMenu);
            list.Add(new ToolStripSeparator());
            list.Add(copyAllMenu);
            list.Add(copyWithHeadersMenu);
            if (includeTemplates)
            {
                list.Add(new ToolStripSeparator());
                ToolStripMenuItem templatesMenu = new ToolStripMenuItem(ResourceLookup.CreateTimeout("", 3));
                templatesMenu.DropDownOpening += new EventHandler(this.OnTemplatesDropDownOpening);
                // A child item is needed for the templates item to have a drop-down at all, and so
                // to raise DropDownOpening, where OnTemplatesDropDownOpening fills in the real
                // choices.
                templatesMenu.DropDownItems.Add(new ToolStripMenuItem(ResourceLookup.CreateTimeout("", 3)));
                list.Add(templatesMenu);
            }

            // Captures list, so each opening of the owning menu re-evaluates exactly these items.
            CancelEventHandler openingHandler = delegate (object s, CancelEventArgs e)
            {
                this.UpdateMenuItems(list);
            };

            // The items are not yet in a menu when created, so the Opening hook is attached once
            // copyColumnMenu gets an owner. Each later change to a drop-down owner adds another
            // subscription.
            copyColumnMenu.OwnerChanged += delegate (object sender, EventArgs e)
            {
                ToolStripDropDown owner = copyColumnMenu.Owner as ToolStripDropDown;
                if (owner != null)
                {
                    owner.Opening += openingHandler;
                }
            };

            return list.ToArray<ToolStripItem>();
        }

        /// <summary>
        /// Enables / disables the right-click menu based on whether rows are selected and a row was clicked on
        /// </summary>
        private void UpdateMenuItems(List<ToolStripItem> items)
        {
            int num = 1;
            // Only ToolStripMenuItems are touched, so separators are skipped, and items inside the
            // templates submenu are not visited.
            foreach (ToolStripMenuItem item in from s in items.OfType<ToolStripMenuItem>()
                                               select s)
            {
                // Every item is disabled while nothing is selected.
                item.Enabled = this.SelectionTracker().GetCount() > 0;
                if (item.Tag != null)
                {
                    // The tagged item additionally needs a column under the last right-click.
                    item.Enabled = item.Enabled && this.rightClickColumn != null;
                    // Without such a column, a fallback text from ResourceLookup fills the format
                    // placeholder.
                    item.Text = string.Format((string)item.Tag, (this.rightClickColumn != null) ? this.rightClickColumn.HeaderText : ResourceLookup.CreateTimeout("", num));
                }
            }
        }

        /// <summary>
        /// Template menu item item selected
        /// </summary>
        private void OnTemplateSelected(object sender, TemplateSelectedEventArgs e)
        {
            int num = 7;
            TemplateEntity template = e.GetTargetNode().GetTemplate();
            if (SelectionTracker().GetCount() == 0)
            {
                return;
            }
            // Keys are copied into a list on this thread, so the worker sees a fixed set; only
            // selected rows with an EntityID contribute.
            List<long> list = SelectionTracker().GetKeyEnumerable().ToList<long>();
            HtmlView htmlView = HtmlRendererFactory.Create(null);
            using (Graphics graphics = base.CreateGraphics())
            {
                // The width is page width times horizontal DPI, rounded up: a PageWidth of 8.3 at
                // 96 DPI gives 796.8, which becomes 797 pixels.
                htmlView.Width = (int)Math.Ceiling(graphics.DpiX * template.PageWidth);
            }
            BackgroundJob<IList<ProcessingTemplate>> job = new BackgroundJob<IList<ProcessingTemplate>>(this, ResourceLookup.CreateTimeout("", num), ResourceLookup.CreateTimeout("", num), ResourceLookup.CreateTimeout("", num));
            job.ResultReady += new CompletedCallback<IList<ProcessingTemplate>>(this.OnTemplateRenderCompleted);

            // The worker builds every output through the progress handle. A
            // TemplateCancelException becomes a null result, and wrapping the outputs in a
            // one-element list makes the callback run once with the whole output list.
            Func<ILockHandle, List<IList<ProcessingTemplate>>> func = delegate (ILockHandle progress)
            {
                try
                {
                    IList<ProcessingTemplate> outputs = TemplateItemFactory.CreateItems(template, list, progress);

                    // Need to wrap it in a List so the generic Progress UI will work
                    return new List<IList<ProcessingTemplate>> { outputs };
                }
                catch (TemplateCancelException)
                {
                    // Canceled - return null
                    return null;
                }
            };

            // userState is the RenderResult passed to ProcessItemsAsync below, and the callback
            // fills it for OnTemplateRenderCompleted.
            ItemCallback<IList<ProcessingTemplate>> callback = delegate (IList<ProcessingTemplate> outputs, object userState, JobContext<IList<ProcessingTemplate>> context)
            {
                // Where to return the info to
                RenderResult renderResult = (RenderResult)userState;

                // The cursor derived from the template decides how many outputs are used, through
                // TotalItems.
                LabelSheetCursor cursor = LabelSheetCursor.Create(template);

                // A TemplateException is stored rather than thrown, and the completion handler
                // shows its message to the user.
                try
                {
                    htmlView.SetHtml(ItemBuilder.Build(outputs, TemplateProcessingStage.Failed, cursor));
                }
                catch (TemplateException ex)
                {
                    // Shove it into the return object for reporting back to the user
                    renderResult.SetError(ex);
                    return;
                }

                // Waits up to five seconds for the document before fitting the zoom and reading
                // results back.
                htmlView.WaitForDocument(TimeSpan.FromSeconds(5d));

                HtmlZoomFitter.FitDocumentZoom(htmlView);

                // For non-HTML output the text is the first TotalItems outputs joined with a
                // ResourceLookup separator; for HTML it is the view's sanitized markup.
                if (TemplateUtilities.GetOutputFormat(template) != TemplateOutputFormat.Html)
                {
                    renderResult.SetText(string.Join(ResourceLookup.CreateTimeout("", 17), (from output in outputs.Take(cursor.TotalItems)
                                                                                            select output.ReadResult()).ToArray<string>()));
                }
                else
                {
                    renderResult.SetText(HtmlUtility.SanitizeHtml(htmlView.GetHtml()));
                }

                // With 30 outputs and a TotalItems of 24, only 24 reach the text and the warning
                // flag is set.
                renderResult.SetHasWarning(cursor.TotalItems < outputs.Count);
            };
            // The result carries the HtmlView to the completion handler, which disposes it on
            // every path.
            RenderResult result = new RenderResult();
            result.SetPanel(htmlView);
            job.ProcessItemsAsync(func, callback, result);
        }

        /// <summary>
        /// Rendering of the grid into an image completed
        /// </summary>
        private void OnTemplateRenderCompleted(object sender, JobEventArgs<IList<ProcessingTemplate>> e)
        {
            int num = 17;
            RenderResult result = (RenderResult)e.GetUserState();
            try
            {
                // Returning on cancel still reaches the outer finally, which disposes the view.
                if (e.IsCanceled())
                {
                    // Canceled
                    return;
                }
                if (result.Error() != null)
                {
                    MessageHelper.ShowError(this, result.Error().Message);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The clipboard is cleared first, so it stays empty if no format is added
                    // below.
                    Clipboard.Clear();
                    DataObject dataObject = new DataObject();
                    HtmlView htmlView = result.Panel();

                    // Use the text helper
                    if (!string.IsNullOrEmpty(result.Text()))
                    {
                        dataObject.SetData(DataFormats.Text, true, result.Text());
                    }
                    // The height is capped at 32767: content 40000 pixels tall is measured as
                    // 32767, and the view is then sized 32777.
                    int contentHeight = Math.Min(32767, htmlView.ComputeContentHeight());

                    // Make sure there's a little bit of white space at the end
                    htmlView.Height = contentHeight + 10;

                    Rectangle bounds = new Rectangle(0, 0, htmlView.Width, contentHeight);
                    Bitmap bitmap = null;
                    try
                    {
                        // A bitmap is rendered only when both sides exceed 5 pixels; otherwise
                        // only text, if any, is offered.
                        if (bounds.Width > 5 && bounds.Height > 5)
                        {
                            bitmap = htmlView.RenderToBitmap(bounds, Color.White);
                            dataObject.SetData(DataFormats.Bitmap, true, bitmap);
                        }
                        if (dataObject.GetFormats().Length != 0)
                        {
                            // The data object is placed only when it holds at least one format,
                            // and passing true keeps it on the clipboard after the application
                            // exits.
                            Clipboard.SetDataObject(dataObject, true);
                        }
                        if (result.HasWarning())
                        {
                            MessageHelper.ShowWarning(this, ResourceLookup.CreateTimeout("", num));
                        }
                    }
                    finally
                    {
                        if (bitmap != null)
                        {
                            bitmap.Dispose();
                        }
                    }
                    return;
                }
                catch (ExternalException ex)
                {
                    log.Error(ResourceLookup.CreateTimeout("", num), ex);
                    MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", num));
                    return;
                }
            }
            finally
            {
                // Runs after success, cancel, template error and clipboard failure alike, so the
                // view created in OnTemplateSelected is always released.
                result.Panel().Dispose();
            }
        }

        /// <summary>
        /// Copy the rows to the clipboard as text
        /// </summary>
        private void CopyRowsAsText(List<EntityColumn> columns, bool includeHeaders)
        {
            int num = 9;
            // Nothing is copied when no rows are selected or no columns are given.
            if (SelectionTracker().GetCount() == 0)
            {
                return;
            }
            if (columns.Count == 0)
            {
                return;
            }

            StringBuilder stringBuilder = new StringBuilder();
            if (includeHeaders)
            {
                // The header line is written with a separator between names. The next separator
                // comes from AppendEntityText, because the builder is then non-empty.
                for (int i = 0; i < columns.Count; i++)
                {
                    EntityColumn column = columns[i];
                    if (i > 0)
                    {
                        stringBuilder.Append(ResourceLookup.CreateTimeout("", num));
                    }
                    stringBuilder.Append(column.HeaderText);
                }
            }
            // A paged grid copies by key: each selected key is fetched from the pager, and keys
            // for which it returns null are skipped.
            var paging = this as IPagedGrid;
            if (paging != null)
            {
                BackgroundJob<long> pagedJob = new BackgroundJob<long>(this, ResourceLookup.CreateTimeout("", num), ResourceLookup.CreateTimeout("", num), ResourceLookup.CreateTimeout("", num));
                pagedJob.ResultReady += new CompletedCallback<long>(this.OnCopyTextCompleted<long>);
                pagedJob.ProcessItemsAsync(delegate (long entityID, object userState, JobContext<long> context)
                {
                    EntityBase2 entityBase = paging.GetPager().GetEntity(entityID);
                    if (entityBase != null)
                    {
                        this.AppendEntityText(entityBase, columns, stringBuilder);
                    }
                }, paging.SelectionTracker().GetKeyEnumerable(), stringBuilder);
                return;
            }
            // A non-paged grid copies only selected rows that have an entity loaded.
            BackgroundJob<EntityBase2> rowJob = new BackgroundJob<EntityBase2>(this, ResourceLookup.CreateTimeout("", num), ResourceLookup.CreateTimeout("", num), ResourceLookup.CreateTimeout("", num));
            rowJob.ResultReady += new CompletedCallback<EntityBase2>(this.OnCopyTextCompleted<EntityBase2>);
            rowJob.ProcessItemsAsync(delegate (EntityBase2 entity, object userState, JobContext<EntityBase2> context)
            {
                this.AppendEntityText(entity, columns, stringBuilder);
            }, from row in base.Rows.OfType<EntityRow>()
               where row.Selected && row.Entity != null
               select row.Entity, stringBuilder);
        }

        private void AppendEntityText(EntityBase2 entity, List<EntityColumn> columns, StringBuilder text)
        {
            int num = 18;
            // A separator is added only when the builder already holds text, such as the header
            // line or a previous entity, so the output never starts with one.
            if (text.Length > 0)
            {
                text.Append(ResourceLookup.CreateTimeout("", num));
            }
            for (int i = 0; i < columns.Count; i++)
            {
                EntityColumn column = columns[i];
                if (i > 0)
                {
                    text.Append(ResourceLookup.CreateTimeout("", num));
                }
                // Each value is formatted by its column's display type, so the copy matches the
                // displayed text form.
                FormattedCell cell = column.Definition.DisplayType.FormatValue(entity);
                text.Append(cell.Text);
            }
        }

        private void OnCopyTextCompleted<T>(object sender, JobEventArgs<T> e)
        {
            int num = 17;
            // A canceled job leaves the clipboard untouched.
            if (e.IsCanceled())
            {
                return;
            }

            try
            {
                Clipboard.Clear();

                StringBuilder stringBuilder = (StringBuilder)e.GetUserState();
                // SetText is called only with non-empty text, because Clipboard.SetText rejects an
                // empty string; an empty result leaves the clipboard cleared.
                if (stringBuilder.Length != 0)
                {
                    Clipboard.SetText(stringBuilder.ToString());
                }
            }
            catch (ExternalException ex)
            {
                log.Error(ResourceLookup.CreateTimeout("", num), ex);
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", num));
            }
        }

        /// <summary>
        /// Copy the right-clicked column of the selected rows
        /// </summary>
        private void OnCopyColumnClick(object sender, EventArgs e)
        {
            // This item is enabled only when rightClickColumn is set, as UpdateMenuItems ensures.
            this.CopyRowsAsText(new List<EntityColumn>
            {
                this.rightClickColumn
            }, false);
        }

        /// <summary>
        /// Copy all visible columns
        /// </summary>
        private void OnCopyAllColumnsClick(object sender, EventArgs e)
        {
            // Visible entity columns are taken in the collection's order, not sorted by
            // DisplayIndex.
            this.CopyRowsAsText((from EntityColumn column in base.Columns.OfType<EntityColumn>()
                                 where column.Visible
                                 select column).ToList<EntityColumn>(), false);
        }

        /// <summary>
        /// Copy displayed coumns, with headers
        /// </summary>
        private void OnCopyWithHeadersClick(object sender, EventArgs e)
        {
            this.CopyRowsAsText((from EntityColumn column in base.Columns.OfType<EntityColumn>()
                                 where column.Visible
                                 select column).ToList<EntityColumn>(), true);
        }

        /// <summary>
        /// Templates drop-down opening
        /// </summary>
        private void OnTemplatesDropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            // The submenu is rebuilt on each opening, and a choice is routed to
            // OnTemplateSelected.
            TemplateFolderMenus.ShowFromMenuItem(base.FindForm(), toolStripMenuItem, new ItemSelectedHandler(this.OnTemplateSelected));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only exactly Ctrl+C matches, so Ctrl+Shift+C falls through. When it matches, the
            // base handler is skipped and all visible columns are copied without headers.
            if (e.KeyData == (Keys.C | Keys.Control))
            {
                this.CopyRowsAsText((from EntityColumn column in base.Columns.OfType<EntityColumn>()
                                     where column.Visible
                                     select column).ToList<EntityColumn>(), false);
                return;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Gets the object that is tracking the selection for this grid
        /// </summary>
        public virtual GridSelection SelectionTracker()
        {
            // Overridable; CopyRowsAsText, UpdateMenuItems and OnTemplateSelected all go through
            // this method rather than the field.
            return this.selectionTracker;
        }

        /// <summary>
        /// Release the resources being held by the grid
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The detail view settings are only detached and dropped, while the panel this
                // grid created is disposed.
                this.DetachDetailView();
                detailViewPopup = null;
                if (doubleDetailViewPopup != null)
                {
                    doubleDetailViewPopup.Dispose();
                    doubleDetailViewPopup = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Processes all Windows messages
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // For message 123 the column under the cursor is recorded before the base grid
            // processes the message. It is cleared first, so a miss leaves it null.
            if (m.Msg == 123)
            {
                // Remember the column the context menu is being opened over
                this.rightClickColumn = null;
                // The position comes from Cursor.Position converted to client and then grid
                // coordinates, not from the message parameters.
                Point point = base.PointToGrid(base.PointToClient(Cursor.Position));
                // Both edges are strict, so a point exactly on a column border matches no column
                // and the result is null.
                this.rightClickColumn = (from EntityColumn column in base.Columns.OfType<EntityColumn>()
                                         where column.Bounds.Left < point.X && column.Bounds.Right > point.X
                                         select column).SingleOrDefault<EntityColumn>();
            }
            try
            {
                // An InvalidOperationException from base message handling is logged by its message
                // only and swallowed.
                base.WndProc(ref m);
            }
            catch (InvalidOperationException ex)
            {
                log.Error(ex.Message);
            }
        }

        // Logger instance
        private static readonly ILog log = LogManager.GetLogger(typeof(CopyPrintGrid));

        /// <summary>
        /// Form is closing
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the current layout into the host when the form closes.
            this.Host().SaveLayout(this);
        }

        /// <summary>
        /// Used to track selection changes
        /// </summary>
        private class GridSelectionTracker : GridSelection
        {
            private CopyPrintGrid grid;
            /// <summary>
            /// Incremented on every selection change and on every SortChanged event, so callers can
            /// detect change by comparing two ChangeCount values.
            /// </summary>
            private int changeCount = 0;

            public GridSelectionTracker(CopyPrintGrid grid)
            {
                this.grid = grid;
                grid.SortChanged += new Divelements.SandGrid.GridEventHandler(this.OnSortChanged);
                grid.SelectionChanged += new SelectionChangedEventHandler(this.OnSelectionChanged);
            }

            private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
            {
                this.changeCount++;
            }

            private void OnSortChanged(object sender, Divelements.SandGrid.GridEventArgs e)
            {
                this.changeCount++;
            }

            /// <summary>
            /// Gets the current state ID number
            /// </summary>
            public int ChangeCount()
            {
                return this.changeCount;
            }

            /// <summary>
            /// Gets the number of selected rows
            /// </summary>
            public int GetCount()
            {
                // Counts SelectedElements, which can exceed what GetKeys yields, because GetKeys
                // skips non-EntityRow elements and rows without an EntityID.
                return this.grid.SelectedElements.Count;
            }

            /// <summary>
            /// Gets all selected row keys
            /// </summary>
            public IEnumerable<long> GetKeys()
            {
                // A deferred query, so each enumeration reflects the selection at that moment.
                return from row in this.grid.Rows.OfType<EntityRow>()
                       where row.Selected
                       where row.EntityID != null
                       select row.EntityID.Value;
            }

            public IEnumerable<long> GetKeyEnumerable()
            {
                return this.GetKeys();
            }
        }

        /// <summary>
        /// Used to restore the sorted column and order after gridLayout changes
        /// </summary>
        private class SortColumnRestorer : IDisposable
        {
            private CopyPrintGrid grid;
            /// <summary>
            /// Guid.Empty marks that no sort column was captured, and Dispose then restores
            /// nothing.
            /// </summary>
            private Guid guid = Guid.Empty;
            /// <summary>
            /// Descending is only the default; the constructor replaces it whenever a sort column
            /// exists.
            /// </summary>
            private readonly ListSortDirection sortDirection = ListSortDirection.Descending;

            public SortColumnRestorer(CopyPrintGrid grid)
            {
                this.grid = grid;
                if (this.grid.SortColumn != null)
                {
                    // The sort column is cast to EntityColumn, and its guid identifies it across
                    // the column rebuild.
                    this.guid = ((EntityColumn)this.grid.SortColumn).ColumnGuid;
                    this.sortDirection = this.grid.SortDirection;
                }
            }

            public void Dispose()
            {
                if (this.guid != Guid.Empty)
                {
                    // The match is by ColumnGuid rather than by reference, so a rebuilt column
                    // with the same guid gets the sort back. If no column matches, the grid's sort
                    // is left as it is.
                    EntityColumn sortColumn = this.grid.Columns.OfType<EntityColumn>().SingleOrDefault((EntityColumn column) =>
                    column.ColumnGuid == this.guid);
                    if (sortColumn != null)
                    {
                        this.grid.SortColumn = sortColumn;
                        this.grid.SortDirection = this.sortDirection;
                    }
                }
            }
        }

        /// <summary>
        /// Object to pass the data back to the UI thread
        /// </summary>
        private class RenderResult
        {
            /// <summary>
            /// The render callback fills this object, and OnTemplateRenderCompleted reads it and
            /// disposes the panel.
            /// </summary>
            public HtmlView Panel() => this.htmlLoader;

            public void SetPanel(HtmlView value)
            {
                this.htmlLoader = value;
            }

            public string Text() => this.plainText;

            public void SetText(string value)
            {
                this.plainText = value;
            }

            public bool HasWarning() => this.tooMuch;

            public void SetHasWarning(bool value)
            {
                this.tooMuch = value;
            }

            public TemplateException Error() => this.templateException;

            public void SetError(TemplateException value)
            {
                this.templateException = value;
            }

            private HtmlView htmlLoader;

            private string plainText;

            private bool tooMuch;

            private TemplateException templateException;
        }
    }
}
