using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Specialized;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Properties;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.UI.Utility;

namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// Control for viewing and selecting rates
    /// </summary>
    public partial class RateGrid : UserControl
    {
        /// <summary>
        /// Occurs when a rate is selected
        /// </summary>
        public event RatingChangedHandler RateSelected;

        /// <summary>
        /// Occurs when the user clicks the link of a rate
        /// </summary>
        public event RatingChangedHandler RateButtonClicked;

        /// <summary>
        /// Occurs when a footnote raises a change that the handler can respond to
        /// </summary>
        public event EventHandler FootnoteClicked;

        // The request used when creating footnotes
        RateContext rateRequest;

        // Holds the data being displayed in the control
        RateResult controlData;
        object dataLock = new object();

        // The text used when there are no rates
        string noRatesMessage = 16.ToString();

        // True if rates are being calculated
        bool calculatingRates = false;

        // Maximum height to be used for control when dynamically resizing
        int maxHeight = 250;
        bool autoSizeDynamically = false;

        // Number of rates that should be shown at any given time
        int numberOfRatesToShow = 5;

        bool showAccountLinks;
        bool showAllRates;
        bool hideMoreRow;

        // True when the user asked to see all rates
        bool loaded;

        /// <summary>
        /// Constructor
        /// </summary>
        public RateGrid()
        {
            InitializeComponent();

            // Set the grid data to empty
            Result = new RateResult(new List<RateItem>());
            ratingResultsGrid.Rows.Clear();

            // Show detail link if possible
            serviceDetailsColumn.ButtonClicked += OnClickServiceDetailsLink;

            ShowAllRates = true;
            IsLoading = false;

            // size the control to 5 rates
            MaxVisibleRates = 5;

            ratingResultsGrid.Renderer = GridAppearance.CreateRenderer();

            // Show all rates has not been requested
            loaded = false;
        }

        /// <summary>
        /// Bind the control to the given rate request
        /// </summary>
        public void BindContext(RateContext request)
        {
            rateRequest = request;
            WindowUtility.Attach(this);
        }

        /// <summary>
        /// Remove all event handlers
        /// </summary>
        public void ClearHandlers()
        {
            RateSelected = null;
            RateButtonClicked = null;
            FootnoteClicked = null;
        }

        /// <summary>
        /// The rate results being displayed
        /// </summary>
        public RateResult Result
        {
            get { return controlData; }
            private set { controlData = value; }
        }

        /// <summary>
        /// Should the account links be shown
        /// </summary>
        public bool ShowAccountLinks
        {
            get { return showAccountLinks; }
            set { showAccountLinks = value; }
        }

        /// <summary>
        /// the text that appears when there are no rating results
        /// </summary>
        public string EmptyMessage
        {
            get { return noRatesMessage; }
            set { noRatesMessage = value; }
        }

        /// <summary>
        /// Should all rates be shown, instead of only the maximum number of visible rates
        /// </summary>
        public bool ShowAllRates
        {
            get { return showAllRates; }
            set { showAllRates = value; }
        }

        /// <summary>
        /// Maximum number of rates that should be shown
        /// </summary>
        public int MaxVisibleRates
        {
            get { return numberOfRatesToShow; }
            set { numberOfRatesToShow = value; }
        }

        /// <summary>
        /// Should the row that shows more rates be hidden
        /// </summary>
        public bool HideMoreRow
        {
            get { return hideMoreRow; }
            set { hideMoreRow = value; }
        }

        /// <summary>
        /// Determines if the control should change size based on data to show
        /// </summary>
        public new bool AutoSize
        {
            get { return autoSizeDynamically; }
            set { autoSizeDynamically = value; }
        }

        /// <summary>
        /// Maximum height to be used when dynamically resizing
        /// </summary>
        public int MaxHeight
        {
            get { return maxHeight; }
            set { maxHeight = value; }
        }

        /// <summary>
        /// The currently selected rate, if any
        /// </summary>
        public RateItem SelectedRate
        {
            get
            {
                RateItem selectedRate = null;

                lock (dataLock)
                {
                    IEnumerable<GridRow> selectedRows = ratingResultsGrid.SelectedElements.OfType<GridRow>().ToList();

                    if (selectedRows.Any())
                    {
                        selectedRate = selectedRows.Select(row => row.Tag as RateItem).ToList().FirstOrDefault(rate => rate.Selectable);

                        // Rows that are not real rates can't be selected
                        if (selectedRate != null && selectedRate.Tag is BestRateState && !((BestRateState) selectedRate.Tag).IsEnabled())
                        {
                            selectedRate = null;
                        }
                    }
                }

                return selectedRate;
            }
        }

        /// <summary>
        /// True if rates are being calculated
        /// </summary>
        public bool IsLoading
        {
            get { return calculatingRates; }
            set
            {
                calculatingRates = value;

                if (calculatingRates)
                {
                    loadingImage.BringToFront();
                    loadingLabel.BringToFront();
                }
                else
                {
                    loadingImage.SendToBack();
                    loadingLabel.SendToBack();
                }

                AutoSizeControl();
            }
        }

        /// <summary>
        /// Clear the grid and show the given message
        /// </summary>
        public void ShowEmptyMessage(string message)
        {
            DisplayResult(message, null);
        }

        /// <summary>
        /// Clear the grid, show the given message and the footnotes of the given result
        /// </summary>
        public void DisplayResult(string message, RateResult result)
        {
            lock (dataLock)
            {
                ratingResultsGrid.EmptyText = message;

                if (ratingResultsGrid.Rows.Count > 0)
                {
                    ratingResultsGrid.Rows.Clear();
                }

                ConfigureFootnotes(result);
                SetProviderLogoColumnVisibleState(result != null ? result.Rates : new List<RateItem>());
            }

            IsLoading = false;
            AutoSizeControl();
        }

        /// <summary>
        /// Generates the grid rows to show the given rate results with their footnotes
        /// </summary>
        public void PopulateRows(RateResult result)
        {
            lock (dataLock)
            {
                Result = result;

                ratingResultsGrid.Rows.Clear();
                serviceDetailsColumn.Visible = ShowAccountLinks;

                List<RateItem> rateResults = ShowAllRates ? result.Rates : result.Rates.Take(MaxVisibleRates).ToList();

                // Track that we got here so we can set it to false after the loop
                bool firstLoad = false;

                foreach (RateItem rate in rateResults)
                {
                    GridCell[] cells = new GridCell[]
                    {
                        new GridCell(rate.ProviderLogo),
                        new GridCell(rate.Description),
                        new GridCell(rate.Days),
                        new GridCell((rate.Selectable && rate.Shipping != null) ? rate.Shipping.Value.ToString("#,##0.00") : ""),
                        new GridCell((rate.Selectable && rate.Taxes != null) ? rate.Taxes.Value.ToString("#,##0.00") : ""),
                        new GridCell((rate.Selectable && rate.Duties != null) ? rate.Duties.Value.ToString("#,##0.00") : ""),
                        new GridCell(rate.Selectable ? rate.FormattedAmount : "",  rate.AmountFootnote),
                        new GridCell(((rate.Tag as BestRateState)?.AccountDescription) ?? "")
                    };

                    GridRow row = new GridRow(cells) { Tag = rate };

                    if (ShowAccountLinks && rate.Selectable)
                    {
                        row.Cells.Add(new GridHyperlinkCell(noRatesMessage));
                    }

                    if (rate.AlternateRate != null)
                    {
                        // Then there is an imageColumn shown
                        row.Cells.Add(new GridCell(""));

                        row.Cells.Add(new GridCell("", Resources.currency_dollar16));
                        
                        // Only want this to happen the first time
                        if (firstLoad == false)
                        {
                            firstLoad = true;
                        }
                    }

                    ratingResultsGrid.Rows.Add(row);
                }

                moneyRowColumn.Visible = firstLoad;

                SetProviderLogoColumnVisibleState(rateResults);
                AddMoreRatesRow();
                ConfigureFootnotes(result);

                // Set the no rates message if we don't have any rates
                if (rateResults.Count == 0)
                {
                    // Set the message if there are no footnotes showing
                    if (GetErrorFootnoteProviders().Count == 0)
                    {
                        ratingResultsGrid.EmptyText = noRatesMessage;
                    }
                    else
                    {
                        ratingResultsGrid.EmptyText = "";
                    }
                }
            }
            
            // Turn off spinner
            IsLoading = false;

            AutoSizeControl();
        }

        /// <summary>
        /// Show only the charge and account columns that have data
        /// </summary>
        private void SetProviderLogoColumnVisibleState(List<RateItem> rateResults)
        {
            dutiesColumn.Visible = rateResults.Any(r => r.Duties.HasValue);
            taxesColumn.Visible = rateResults.Any(r => r.Taxes.HasValue);
            shippingColumn.Visible = rateResults.Any(r => r.Shipping.HasValue);
            accountColumn.Visible = rateResults.Any(r => r.Tag is BestRateState);
        }

        /// <summary>
        /// Stop showing all rates unless the user asked for them
        /// </summary>
        public void ApplyShowAllState()
        {
            if (!loaded)
            {
                ShowAllRates = false;
            }
        }

        /// <summary>
        /// Allow showing all rates to be reset again
        /// </summary>
        public void ResumeRefresh()
        {
            loaded = false;
        }

        /// <summary>
        /// Add a row that lets the user show the rates that are hidden
        /// </summary>
        private void AddMoreRatesRow()
        {
            if (!HideMoreRow && !ShowAllRates && Result.Rates.Count > MaxVisibleRates)
            {
                RateResult allRates = Result.WithNewRates(Result.Rates);

                RateItem moreRates = new RateItem(string.Format("{0} more rates...", allRates.Rates.Count - MaxVisibleRates), "", 0, allRates);

                BestRateState moreRatesState = new BestRateState();
                moreRatesState.SetEnabled(false);
                moreRatesState.SetOnApply(shipment =>
                {
                    ShowAllRates = true;
                    loaded = true;
                    PopulateRows(allRates);
                });
                moreRates.Tag = moreRatesState;

                GridRow row = new GridRow(new GridCell[]
                {
                    new GridCell(""),
                    new GridCell(""),
                    new GridCell(moreRates.Description),
                    new GridCell(""),
                    new GridCell(""),
                    new GridCell(""),
                    new GridCell(""),
                    new GridCell(""),
                    new GridHyperlinkCell("Show all")
                }) { Tag = moreRates };

                ratingResultsGrid.Rows.Add(row);
            }
        }

        /// <summary>
        /// Configure the control footnotes.
        /// </summary>
        private void ConfigureFootnotes(RateResult data)
        {
            // Get all the existing footnotes
            List<RatingEditorBase> existingFootnotesProviders = GetErrorFootnoteProviders();

            if (data != null)
            {
                ConfigureFootnotePanel(data.FootnoteFactories);

                if (data.ShowReturnFootnote)
                {
                    ReturnFootnote footnote = new ReturnFootnote(noRatesMessage);
                    ConfigureFootnotePanel(new[] { footnote });
                }
            }

            // Clear the old controls
            ClearExistingFootnotes(existingFootnotesProviders);

            // Show or hide the footnote panel
            footnotePanel.Visible = footnotePanel.Controls.OfType<RatingEditorBase>().Any();
        }

        /// <summary>
        /// Configure the footnote panel
        /// </summary>
        private void ConfigureFootnotePanel(IEnumerable<FootnoteFactory> footnoteFactories)
        {
            int index = 0;

            foreach (FootnoteFactory factory in footnoteFactories)
            {
                RatingEditorBase footnote = factory.Create(rateRequest);
                footnotePanel.Controls.Add(footnote);
                footnote.Location = new Point(0, index);
                footnote.Width = footnotePanel.Width;
                footnote.Changed += OnFootnoteClosed;
                index += footnote.Height;
            }

            footnotePanel.Height = index;
        }

        /// <summary>
        /// Occurs when a footnote has changed
        /// </summary>
        private void OnFootnoteClosed(object sender, EventArgs e)
        {
            FootnoteClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// Occurs when the user selects one of the hyperlinks
        /// </summary>
        private void OnClickServiceDetailsLink(object sender, GridRowColumnEventArgs e)
        {
            RateItem result = (RateItem) e.Row.Tag;

            if (!result.Selectable)
            {
                return;
            }

            RateButtonClicked?.Invoke(this, new RateEventArgs(result));
        }

        /// <summary>
        /// Selection of a rate changed
        /// </summary>
        private void OnRateSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (SelectedRate != null)
            {
                if (RateSelected != null)
                {
                    RateSelected(this, new RateEventArgs(SelectedRate));
                }
            }
            else
            {
                // Rows that can't be selected get deselected again
                ratingResultsGrid.SelectionChanged -= OnRateSelectionChanged;
                ClearSelection();
                ratingResultsGrid.SelectionChanged += OnRateSelectionChanged;
            }
        }

        /// <summary>
        /// Resize the control appropriately
        /// </summary>
        private void AutoSizeControl()
        {
            if (autoSizeDynamically)
            {
                int newSize = 5;

                if (ratingResultsGrid.Rows.Count == 0)
                {
                    // Add the columns height if no rows                    
                    if (ratingResultsGrid.Columns.DisplayColumns.Length > 0)
                    {
                        newSize += ratingResultsGrid.Columns.DisplayColumns[0].Bounds.Bottom;
                    }

                    // Add the empty text
                    if (!String.IsNullOrEmpty(ratingResultsGrid.EmptyText))
                    {
                        newSize += 18;
                    }
                }
                else
                {
                    // Add the size of all the rows
                    if (ratingResultsGrid.IsHandleCreated)
                    {
                        ratingResultsGrid.PerformElementLayout(); 
                    }

                    newSize += ratingResultsGrid.Rows[ratingResultsGrid.Rows.Count - 1].Bounds.Bottom;
                }

                // Account for the footnotes panel
                if (footnotePanel.Visible)
                {
                    newSize += footnotePanel.Height + 5;
                }

                // Leave room for the loading indicator
                int minRowsHeight = IsLoading ? 90 : 0;
                Height = Math.Max(Math.Min(newSize, maxHeight), minRowsHeight);
            }
        }

        /// <summary>
        /// Select the specified rate
        /// </summary>
        public void SelectRate(RateItem rateResult)
        {
            lock (dataLock)
            {
                ClearSelection();

                int index = Result.Rates.IndexOf(rateResult);

                if (index >= 0 && ratingResultsGrid.Rows.Count > index)
                {
                    // Select the rate
                    GridRow row = ratingResultsGrid.Rows[index];
                    row.EnsureVisible();
                    row.Selected = true;
                }

                // If there is an original rate, we want to update it so the alternate rate can be selected
                bool update = Result.ContainsFactory<AlternateRateKind>();
                if (rateResult != null && rateResult.AlternateRate != null)
                {
                    Result.UpdateOriginalRate(new AlternateRateEntry(rateResult.AlternateRate));
                    update = true;
                }

                // Updates
                if (update)
                {
                    ConfigureFootnotes(Result);
                }
            }
        }

        /// <summary>
        /// Deselect and unhighlight all rate cells.
        /// </summary>
        public void ClearSelection()
        {
            foreach (GridRow row in ratingResultsGrid.Rows)
            {
                // No Row or column selection mode allows only cells to be selected.  While this is the case, 
                // row cell colors are not reset after a row is selected.  We will therefore remove the color from selected rows.
                foreach (GridCell cell in row.Cells)
                {
                    cell.BackColor = Color.Empty;
                }
            }

            ratingResultsGrid.SelectedElements.Clear();
        }
        
        /// <summary>
        /// Remove the given footnotes from the footnote panel
        /// </summary>
        private void ClearExistingFootnotes(IEnumerable<RatingEditorBase> providers)
        {
            foreach (RatingEditorBase clearedLabel in providers)
            {
                clearedLabel.Changed -= OnFootnoteClosed;
                footnotePanel.Controls.Remove(clearedLabel);
                clearedLabel.Dispose();
            }
        }

        /// <summary>
        /// Return all footnotes in the footnote panel
        /// </summary>
        private List<RatingEditorBase> GetErrorFootnoteProviders()
        {
            return footnotePanel.Controls.OfType<RatingEditorBase>().ToList();
        }
    }
}
