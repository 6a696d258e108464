using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Divelements.SandRibbon;
using log4net;
using Menu = Divelements.SandRibbon.Menu;
using MenuItem = Divelements.SandRibbon.MenuItem;

namespace RenvaTia.Filters.Content
{
    /// <summary>
    /// Displays a preview of a template, generated from the contents of a filter
    /// </summary>
    public partial class FilterContentViewer : UserControl
    {
        static readonly ILog log = LogManager.GetLogger(typeof(FilterContentViewer));

        static string noTemplateText = "There are no orders that match the current criteria.";
        static string noInputText = "The selected filter does not contain anything to preview.";
        static string canceledText = "Preview canceled.";

        // The control that currently shows the preview
        PreviewHtmlControl previewControl;

        // The preview that is being generated in the background
        PendingPreview pendingPreview;

        // The zoom that resulted from the last fit to page or width
        double fitZoomPercent;

        // Popup for choosing which records to preview
        ContextPopup previewSourcePopup;

        Size lastSize = new Size();
        string zoomText = "100%";
        PreviewSource previewSource = PreviewSource.First;
        int previewCount = 1;

        List<MenuItem> countItems = new List<MenuItem>();

        /// <summary>
        /// Text of the zoom choice that fits the page width
        /// </summary>
        public static string FitToWidthText
        {
            get { return "Fit Width"; }
        }

        /// <summary>
        /// Text of the zoom choice that fits the whole page
        /// </summary>
        public static string FitToPageText
        {
            get { return "Fit Page"; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterContentViewer()
        {
            InitializeComponent();

            zoomInToolStrip.Renderer = new ToolStripButtonRenderer();
            zoomOutToolStrip.Renderer = new ToolStripButtonRenderer();
            kryptonPanel.StateNormal.Draw = DemoUtils.UseKryptonColor() ? ComponentFactory.Krypton.Toolkit.InheritBool.True : ComponentFactory.Krypton.Toolkit.InheritBool.False;
        }

        /// <summary>
        /// Creates the popup menu for choosing which records to preview
        /// </summary>
        void InitializeContextPopupControls()
        {
            this.previewSourcePopup = new ContextPopup();
            previewSourcePopup.Font = new Font(this.Font, FontStyle.Regular);
            Menu sourceMenu = new Menu();

            previewSourcePopup.Items.Add(sourceMenu);

            // Each source of records
            sourceMenu.Items.Add(CreateSourceItem("Single Page Continuous", PreviewSource.Selected));
            sourceMenu.Items.Add(CreateSourceItem("Multiple Page Continuous", PreviewSource.First));
            sourceMenu.Items.Add(CreateSourceItem("Left to Right Continuous", PreviewSource.Last));
        }

        /// <summary>
        /// Create the menu item for a source, with its record counts beneath it
        /// </summary>
        MenuItem CreateSourceItem(string sourceTitle, PreviewSource source)
        {
            MenuItem sourceItem = new MenuItem(sourceTitle);

            Menu countMenu = new Menu();
            sourceItem.Items.Add(countMenu);
            countMenu.Items.Add(CreateCountItem("1", source, 1));
            countMenu.Items.Add(CreateCountItem("2", source, 2));
            countMenu.Items.Add(CreateCountItem("5", source, 5));
            countMenu.Items.Add(CreateCountItem("10", source, 10));
            countMenu.Items.Add(CreateCountItem("100", source, 100));
            // A count of -1 is stored for the Fit Page choice.
            countMenu.Items.Add(CreateCountItem("Fit Page", source, -1));

            return sourceItem;
        }

        /// <summary>
        /// Create the menu item for the given record count of the given source
        /// </summary>
        MenuItem CreateCountItem(string text, PreviewSource source, int count)
        {
            MenuItem countItem = new MenuItem(text);
            // The tag holds the source and count, which OnSelectPreviewCount and
            // UpdateCountItemChecks read back in this order.
            countItem.Tag = new object[] { source, count };
            countItem.Activate += new EventHandler(OnSelectPreviewCount);

            // Every count item is kept so its check mark can be updated when the settings change.
            countItems.Add(countItem);

            return countItem;
        }

        /// <summary>
        /// The template being previewed
        /// </summary>
        public TemplateDefinition Template
        {
            get
            {
                return template;
            }
        }

        /// <summary>
        /// Captures the current settings of the viewer
        /// </summary>
        private PreviewState CurrentState
        {
            get
            {
                PreviewState state = new PreviewState();
                state.Template = template;
                state.PreviewCount = previewCount;
                state.PreviewSource = previewSource;
                state.FilterNode = filterComboBox.SelectedFilterNode;
                state.ZoomText = zoomText;

                return state;
            }
        }

        /// <summary>
        /// Hides the preview and zoom controls
        /// </summary>
        private void HidePreviewControls()
        {
            previewControls.Visible = false;
            DisableZoomControls();
        }

        /// <summary>
        /// Resets the zoom controls back to their default value and disables them
        /// </summary>
        private void DisableZoomControls()
        {
            zoomControls.Enabled = false;
            zoomSlider.Value = 100;
            zoomComboBox.Text = "";
        }

        /// <summary>
        /// Creates an offscreen control to render a preview into
        /// </summary>
        private PreviewHtmlControl CreatePreviewControl()
        {
            PreviewHtmlControl htmlControl = new PreviewHtmlControl();
            // Created off screen so it can render in the background before it is docked and
            // brought to the front on activation.
            htmlControl.Location = new Point(-1000, -1000);
            htmlControl.BorderStyle = BorderStyle.None;
            htmlControl.ShowScrollBars = true;
            htmlControl.AllowNavigation = false;
            htmlControl.AllowContextMenu = false;

            backgroundPanel.Controls.Add(htmlControl);

            return htmlControl;
        }

        /// <summary>
        /// Preview the given template
        /// </summary>
        public void ShowTemplate(TemplateDefinition template)
        {
            ShowTemplate(template, false);
        }

        /// <summary>
        /// Clears the content from the viewer
        /// </summary>
        public void ClearContent()
        {
            CancelPendingPreview();

            template = null;

            if (previewControl != null)
            {
                previewControl.Dispose();
                previewControl = null;
            }

            messageLabel.Text = noTemplateText;
            HidePreviewControls();
        }

        /// <summary>
        /// Start generating a preview using the specified state
        /// </summary>
        private void StartPreview(PreviewState state)
        {
            CancelPendingPreview();

            pendingPreview = new PendingPreview();
            pendingPreview.HtmlControl = CreatePreviewControl();
            pendingPreview.State = state;

            // With no template there is nothing to generate, so the blank control is activated at
            // once without a worker thread or a progress dialog.
            if (state.Template == null)
            {
                pendingPreview.HtmlControl.Html = "";
                pendingPreview.IsComplete = true;

                ActivatePreview(pendingPreview);
                HidePreviewControls();

                return;
            }

            ProgressProvider progressProvider = new ProgressProvider();
            pendingPreview.ProgressProvider = progressProvider;

            ProgressDialog progressDialog = new ProgressDialog(progressProvider);
            progressDialog.Title = "Preview";
            progressDialog.Description = "Preparing the preview.";

            DelayedProgressDisplayer progressDisplayer = new DelayedProgressDisplayer(progressDialog);

            // The worker runs on its own thread and is given the displayer and the progress
            // provider, so the UI stays responsive and can cancel it.
            Thread thread = new Thread(ExceptionMonitor.WrapThread(new ParameterizedThreadStart(PreviewThreadWorker), "preparing preview"));
            thread.Name = "Preview Worker";
            thread.Start(new object[] { progressDisplayer, progressProvider });

            // The dialog only appears if the work lasts longer than 0.4 seconds, so quick previews
            // do not flash a dialog.
            progressDisplayer.ShowDelayed(this, TimeSpan.FromSeconds(0.4));
        }

        /// <summary>
        /// Cancels the preview being generated, and waits for it to stop
        /// </summary>
        private void CancelPendingPreview()
        {
            // Cancellation only works from the UI thread because it blocks on the worker below and
            // touches pendingPreview, which only the UI thread replaces.
            if (InvokeRequired)
            {
                throw new InvalidOperationException("This method must be called on the UI thread.");
            }

            if (pendingPreview == null)
            {
                return;
            }

            // The flag and the event are set under the same lock the worker uses when finishing,
            // so either the worker sees IsCanceled or this sees IsComplete, never neither.
            lock (pendingPreview)
            {
                pendingPreview.IsCanceled = true;

                if (!pendingPreview.IsComplete)
                {
                    // An event is created only while the worker is still running, so a preview
                    // that has already finished never makes this method wait.
                    pendingPreview.CompleteEvent = new ManualResetEvent(false);
                    pendingPreview.ProgressProvider.Terminate();
                }
            }

            if (pendingPreview.CompleteEvent != null)
            {
                // Blocks the UI thread until the worker signals that it has stopped, so the next
                // preview never runs alongside the old one.
                pendingPreview.CompleteEvent.WaitOne();
                pendingPreview.CompleteEvent.Close();
            }

            // Cleared only after the wait, so a later call finds nothing to cancel and returns at
            // once.
            pendingPreview = null;
        }

        /// <summary>
        /// Makes the given generated preview the one that is displayed
        /// </summary>
        private void ActivatePreview(PendingPreview preview)
        {
            if (InvokeRequired)
            {
                throw new InvalidOperationException("The preview can only be activated on the UI thread.");
            }

            if (preview == null)
            {
                throw new InvalidOperationException("There is no pending preview to activate.");
            }

            // A new preview starts with no fit zoom, so UpdateZoom applies the zoom text instead
            // of skipping on a width increase.
            fitZoomPercent = 0;
            lastSize = this.Size;

            template = preview.State.Template;
            zoomText = preview.State.ZoomText;
            previewSource = preview.State.PreviewSource;
            previewCount = preview.State.PreviewCount;

            // The handler is detached while the filter is restored, so setting the selection does
            // not queue another refresh and restart this preview.
            filterComboBox.SelectedFilterNodeChanged -= new EventHandler(OnFilterChanged);

            if (preview.State.ReloadFilters)
            {
                filterComboBox.ReloadFilters();
                // The reload happens once per state, so activating the same state again keeps the
                // current list.
                preview.State.ReloadFilters = false;
            }

            filterComboBox.SelectedFilterNode = pendingPreview.State.FilterNode;
            filterComboBox.SelectedFilterNodeChanged += new EventHandler(OnFilterChanged);

            PreviewHtmlControl htmlControl = preview.HtmlControl;

            // The control is replaced only when the HTML differs, so an identical regeneration
            // keeps the current control and its scroll position.
            if (previewControl == null || previewControl.Html != htmlControl.Html)
            {
                htmlControl.Dock = DockStyle.Fill;
                htmlControl.BringToFront();

                int scrollTop = 0;
                int scrollLeft = 0;

                if (previewControl != null)
                {
                    if (preview.State.PreserveScrollPosition)
                    {
                        // The scroll position is read from the old control before it is disposed,
                        // because afterwards it can no longer be read.
                        scrollLeft = ((HtmlApi.IHtmlElement2) previewControl.Document.Body).GetScrollLeft();
                        scrollTop = ((HtmlApi.IHtmlElement2) previewControl.Document.Body).GetScrollTop();
                    }

                    previewControl.Dispose();
                }

                previewControl = htmlControl;

                // Zero offsets are the default position, so scrolling is set only when there is
                // something to restore.
                if (scrollTop > 0 || scrollLeft > 0)
                {
                    ((HtmlApi.IHtmlElement2) previewControl.Document.Body).SetScrollLeft(scrollLeft);
                    ((HtmlApi.IHtmlElement2) previewControl.Document.Body).SetScrollTop(scrollTop);
                }
            }
            else
            {
                htmlControl.Dispose();
            }

            UpdatePreviewSourceDisplay();
        }

        /// <summary>
        /// Generating a preview has finished
        /// </summary>
        private void OnPreviewComplete(PendingPreview preview, int inputCount, int outputCount, Exception exception, DelayedProgressDisplayer progressDisplayer)
        {
            // The progress display is closed before the canceled check, so a canceled preview
            // still removes its dialog.
            progressDisplayer.Close();

            // A canceled preview has been replaced or cleared, so it must not overwrite the
            // current settings or the shown control.
            if (preview.IsCanceled)
            {
                preview.HtmlControl.Dispose();
                return;
            }

            ActivatePreview(preview);

            TemplateException templateException = exception as TemplateException;
            if (templateException != null)
            {
                if (templateException is TemplateCanceledException)
                {
                    previewControl.Html = "";
                    previewControl.Visible = false;

                    messageLabel.Text = canceledText;
                    previewControls.Visible = true;

                    DisableZoomControls();
                }
                else
                {
                    previewControl.Visible = true;
                    previewControl.Html = TemplateErrorFormatter.FormatHtml(templateException, TemplateErrorDisplay.Preview);

                    HidePreviewControls();
                }
            }
            else
            {
                if (exception != null)
                {
                    // Exceptions other than template errors are raised again here, wrapped with
                    // the original as the inner exception.
                    throw new ApplicationException(exception.Message, exception);
                }

                // Type 3 and standalone templates show their output without the record and zoom
                // controls.
                if (template.Type == 3 || template.IsStandalone)
                {
                    previewControl.Visible = true;
                    HidePreviewControls();
                }
                else if (inputCount > 0 && outputCount > 0)
                {
                    previewControl.Visible = true;
                    previewControls.Visible = true;
                    zoomControls.Enabled = true;
                }
                else
                {
                    previewControl.Visible = false;

                    // An empty filter and a filter whose records produce no output get different
                    // messages.
                    messageLabel.Text = inputCount == 0 ? noInputText : PreviewMessages.NoOutputText;
                    previewControls.Visible = true;

                    DisableZoomControls();
                }
            }

            UpdateZoom();
        }

        /// <summary>
        /// A record count was chosen from the popup menu
        /// </summary>
        private void OnSelectPreviewCount(object sender, EventArgs e)
        {
            MenuItem countItem = (MenuItem) sender;

            object[] selectedState = (object[]) countItem.Tag;

            previewSource = (PreviewSource) selectedState[0];
            previewCount = (int) selectedState[1];

            StartPreview(CurrentState);
        }

        /// <summary>
        /// The selected filter changed
        /// </summary>
        private void OnFilterChanged(object sender, EventArgs e)
        {
            // The refresh is posted instead of run at once, so the filter box finishes its own
            // change handling first.
            BeginInvoke(new MethodInvoker(RefreshPreview));
        }

        /// <summary>
        /// Checks the menu item of the current source and record count
        /// </summary>
        private void UpdateCountItemChecks()
        {
            foreach (MenuItem countItem in countItems)
            {
                object[] itemState = countItem.Tag as object[];

                // Exactly one count item is checked, the one whose source and count match the
                // current settings.
                countItem.Checked = previewSource == (PreviewSource) itemState[0] && previewCount == (int) itemState[1];
            }
        }

        /// <summary>
        /// Clicked the preview source link - show the menu
        /// </summary>
        private void OnMouseDownPreviewSource(object sender, MouseEventArgs e)
        {
            previewSourcePopup.ShowStandalone(previewSourceLink, new Point(0, previewSourceLink.Height), false);
        }

        /// <summary>
        /// Applies the current zoom to the preview and updates the zoom controls
        /// </summary>
        private void UpdateZoom()
        {
            if (template == null)
            {
                return;
            }

            if (!zoomControls.Enabled)
            {
                return;
            }

            // After a fit gave 100% or more, growing the viewer wider leaves the zoom alone; only
            // shrinking or an unchanged width fits again.
            if (fitZoomPercent >= 100)
            {
                // Example: fitting gave 120% at width 600; widening to 800 just records the size,
                // narrowing to 500 fits again.
                if (lastSize.Width < this.Size.Width)
                {
                    lastSize = this.Size;
                    return;
                }
            }

            lastSize = this.Size;

            ApplyZoom(zoomText, previewControl);
            UpdateZoomControls();
        }

        /// <summary>
        /// Zooms the given control as the zoom text says
        /// </summary>
        private void ApplyZoom(string zoomModeText, PreviewHtmlControl htmlControl)
        {
            if (zoomModeText == FitToPageText)
            {
                fitZoomPercent = htmlControl.ZoomToFitPage();
                return;
            }

            if (zoomModeText == FitToWidthText)
            {
                fitZoomPercent = htmlControl.ZoomToFitWidth();
                return;
            }

            int zoomAmount;
            // Text that is not a number after removing "%" falls back to 100%.
            if (!int.TryParse(zoomModeText.Replace("%", ""), out zoomAmount))
            {
                zoomAmount = 100;
            }

            htmlControl.SetZoomPercent(zoomAmount);
            // A fixed percentage clears the fit zoom, so resizing always reapplies it.
            fitZoomPercent = 0;
        }

        /// <summary>
        /// Update the zoom controls to reflect the zoom of the preview
        /// </summary>
        private void UpdateZoomControls()
        {
            int zoomPercent = (int) Math.Round(previewControl.GetZoomPercent());

            // The control can report a zoom outside the slider range, for example 900% from a fit,
            // so the value is clamped to the slider's 20 to 800.
            zoomSlider.Value = Math.Min(Math.Max(zoomPercent, zoomSlider.Minimum), zoomSlider.Maximum);

            // Repaint the panel to avoid a lingering render mishap
            zoomControls.Refresh();

            zoomOutButton.Enabled = zoomPercent > zoomSlider.Minimum;
            zoomInButton.Enabled = zoomPercent < zoomSlider.Maximum;

            // The handler is detached while the text is set, so updating the box does not fire
            // OnZoomComboChanged and zoom again.
            zoomComboBox.SelectedIndexChanged -= new EventHandler(OnZoomComboChanged);

            // In fit modes the box keeps the choice text, so the next resize fits again instead of
            // fixing the current percentage.
            if (!zoomText.StartsWith("Fit"))
            {
                zoomComboBox.Text = String.Format("{0}%", zoomPercent);
            }
            else
            {
                zoomComboBox.Text = zoomText;
            }

            zoomComboBox.SelectedIndexChanged += new EventHandler(OnZoomComboChanged);
        }

        /// <summary>
        /// Zoom in or out by 25%
        /// </summary>
        private void OnClickZoomButton(object sender, EventArgs e)
        {
            double zoomAmount = previewControl.GetZoomPercent();

            if (sender == zoomInButton)
            {
                // Steps of 25 stay within the slider range; for example 790% plus 25 becomes 800%.
                zoomAmount = Math.Min(zoomSlider.Maximum, zoomAmount + 25);
            }
            else
            {
                zoomAmount = Math.Max(zoomSlider.Minimum, zoomAmount - 25);
            }

            zoomText = String.Format("{0}%", (int) Math.Round(zoomAmount));

            UpdateZoom();
        }

        /// <summary>
        /// The value of the slider has changed - zoom accordingly
        /// </summary>
        private void OnZoomSliderScroll(object sender, EventArgs e)
        {
            zoomText = String.Format("{0}%", zoomSlider.Value);

            UpdateZoom();
        }

        /// <summary>
        /// Text in the zoom box changed - zoom
        /// </summary>
        private void OnZoomComboChanged(object sender, EventArgs e)
        {
            // Check for the fit choices first
            if (zoomComboBox.Text == FitToWidthText ||
                zoomComboBox.Text == FitToPageText)
            {
                zoomText = zoomComboBox.Text;
            }
            else
            {
                int zoomAmount;
                if (Int32.TryParse(zoomComboBox.Text.Replace("%", ""), out zoomAmount))
                {
                    // Typed values are kept between 1% and 800%; text that is not a number leaves
                    // the zoom unchanged.
                    zoomAmount = Math.Min(Math.Max(zoomAmount, 1), 800);
                    zoomText = String.Format("{0}%", zoomAmount);
                }
            }

            UpdateZoom();
        }

        /// <summary>
        /// Zoom box is validating - ensure it is up to date with the text before we do something with it
        /// </summary>
        private void OnValidatingZoomCombo(Object sender, CancelEventArgs e)
        {
            // Applies the typed text when focus leaves the box, since typing alone does not raise
            // SelectedIndexChanged.
            OnZoomComboChanged(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Process Dialog keys here, so we can get detect a return while the zoom box is focused, which is used to apply to the text entered
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Return is caught here so that typing a zoom and pressing Return applies it without
            // the key going to the parent form.
            if (keyData == Keys.Return)
            {
                if (this.zoomComboBox.Focused)
                {
                    OnZoomComboChanged(null, EventArgs.Empty);
                    return true;
                }
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// The viewer changed size
        /// </summary>
        private void OnViewerSizeChanged(object sender, EventArgs e)
        {
            UpdateLayout();
            UpdateZoom();
        }

        /// <summary>
        /// The preview controls changed size
        /// </summary>
        private void OnPreviewControlsSizeChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        /// <summary>
        /// The preview controls were shown or hidden
        /// </summary>
        private void OnPreviewControlsVisibleChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        /// <summary>
        /// Moves the zoom controls below the preview controls when they would overlap
        /// </summary>
        private void UpdateLayout()
        {
            // The zoom controls are anchored to the right and move below the preview controls only
            // when the two would overlap.
            if (previewControls.Visible && zoomControls.Left <= previewControls.Right)
            {
                zoomControls.Top = previewControls.Bottom + 5;
            }
            else
            {
                zoomControls.Top = previewControls.Top;
            }

            // The bottom panel grows or shrinks to hold the zoom controls in either position.
            kryptonPanel.Height = zoomControls.Bottom + 5;
        }

        /// <summary>
        /// Regenerate the preview with the current settings
        /// </summary>
        private void RefreshPreview()
        {
            StartPreview(CurrentState);
        }

        /// <summary>
        /// The settings a preview is generated with
        /// </summary>
        private partial class PreviewState
        {
            PreviewSource previewSource;
            int previewCount;
            bool reloadFilters;
            bool preserveScrollPosition;
            string zoomText;

            /// <summary>
            /// The template to preview
            /// </summary>
            public TemplateDefinition Template
            {
                get { return template; }
                set { template = value; }
            }

            /// <summary>
            /// Which records to preview
            /// </summary>
            public PreviewSource PreviewSource
            {
                get { return previewSource; }
                set { previewSource = value; }
            }

            /// <summary>
            /// How many records to preview
            /// </summary>
            public int PreviewCount
            {
                get { return previewCount; }
                set { previewCount = value; }
            }

            /// <summary>
            /// Whether the filter list is reloaded when the preview is shown
            /// </summary>
            public bool ReloadFilters
            {
                get { return reloadFilters; }
                set { reloadFilters = value; }
            }

            /// <summary>
            /// Whether the scroll position of the previous preview is kept
            /// </summary>
            public bool PreserveScrollPosition
            {
                get { return preserveScrollPosition; }
                set { preserveScrollPosition = value; }
            }

            /// <summary>
            /// The zoom to show the preview at
            /// </summary>
            public string ZoomText
            {
                get { return zoomText; }
                set { zoomText = value; }
            }
        }

        /// <summary>
        /// A preview that is being generated in the background
        /// </summary>
        private class PendingPreview
        {
            PreviewHtmlControl htmlControl;
            PreviewState state;
            bool isComplete;
            bool isCanceled;
            ManualResetEvent completeEvent;
            ProgressProvider progressProvider;

            /// <summary>
            /// The control the preview is rendered into
            /// </summary>
            public PreviewHtmlControl HtmlControl
            {
                get { return htmlControl; }
                set { htmlControl = value; }
            }

            /// <summary>
            /// The settings the preview is generated with
            /// </summary>
            public PreviewState State
            {
                get { return state; }
                set { state = value; }
            }

            /// <summary>
            /// Whether generating has finished
            /// </summary>
            public bool IsComplete
            {
                get { return isComplete; }
                set { isComplete = value; }
            }

            /// <summary>
            /// Whether the preview was canceled
            /// </summary>
            public bool IsCanceled
            {
                get { return isCanceled; }
                set { isCanceled = value; }
            }

            /// <summary>
            /// Signaled when a canceled preview has stopped
            /// </summary>
            public ManualResetEvent CompleteEvent
            {
                get { return completeEvent; }
                set { completeEvent = value; }
            }

            /// <summary>
            /// Progress of generating the preview
            /// </summary>
            public ProgressProvider ProgressProvider
            {
                get { return progressProvider; }
                set { progressProvider = value; }
            }
        }

        private delegate IList<TemplateResult> ProcessTemplateMethod(ProgressProvider progressProvider);
    }
}
