/*
 * A modal dialog that lists, for each express service, the upsell rate, the matching lowest rate
 * and the saving between them. The rate lists are stored in the constructor, but the grid is
 * filled only on Load. Load first removes the sample rows placed by InitializeComponent. OnLoad
 * walks the upsell rates in order. An item with no postal tag is held as explanation text and
 * written as a one-cell row just before the next row that qualifies, so an explanation with no
 * qualifying row after it never appears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Divelements.SandGrid.Specialized;
using RenvaTia.Shipping.Editing.Rating;
using System.Linq;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Dialog for the postal upsell rate breakdown
    /// </summary>
    public class RateComparisonForm : Form
    {
        List<RateItem> rates;

        List<RateItem> lowestRates;

        private IContainer components;
        private Button ok;
        private SandGrid grid;
        private GridColumn columnService;
        private GridColumn columnRate;
        private GridColumn columnLowestRate;
        private GridColumn columnSavings;

        /// <summary>
        /// Constructor
        /// </summary>
        public RateComparisonForm(List<RateItem> rates, List<RateItem> lowestRates)
        {
            InitializeComponent();

            this.rates = rates;
            this.lowestRates = lowestRates;
        }

        /// <summary>
        /// When the form is loaded, fill the grid in
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Removes the four placeholder rows added in InitializeComponent before real rows go
            // in.
            grid.Rows.Clear();

            // Holds only the latest untagged item. A second untagged item before any qualifying
            // row replaces the first, so only one explanation row shows.
            RateItem explanation = null;

            // For each service show the savings the user would get by there selection
            foreach (RateItem upsellRate in rates)
            {
                // A null tag casts to null and takes the else branch. A tag of another type makes
                // the cast throw.
                PostalService postalTag = ((PostalService)upsellRate.OriginalTag);
                if (postalTag != null)
                {
                    // Find the matching selectable lowest rate
                    RateItem lowestRate = lowestRates.Where(r => r.Selectable).FirstOrDefault(r => ((PostalService)r.OriginalTag).ServiceType == postalTag.ServiceType);
                    // A row needs three things: a selectable lowest rate with the same
                    // ServiceType, an express service type, and a lowest amount no greater than
                    // the upsell amount. Together these keep the saving at zero or above.
                    if (lowestRate != null && ExpressServiceRules.IsExpressServiceType(postalTag.ServiceType) && lowestRate.AmountOrDefault <= upsellRate.AmountOrDefault)
                    {
                        if (explanation != null)
                        {
                            grid.Rows.Add(new GridRow(explanation.Description));
                            explanation = null;
                        }

                        AddRow(upsellRate, lowestRate);
                    }
                }
                else
                {
                    explanation = upsellRate;
                }
            }
        }

        /// <summary>
        /// Helper method for adding a rate to the grid
        /// </summary>
        private void AddRow(RateItem upsellRate, RateItem lowestRate)
        {
            // Example: an upsell of 5.30 against a lowest rate of 4.90 gives a saving of 0.40. All
            // three amounts use the current culture's currency format.
            GridRow row = new GridRow(
                    upsellRate.Description,
                    upsellRate.AmountOrDefault.ToString("c"),
                    lowestRate.AmountOrDefault.ToString("c"),
                    (upsellRate.AmountOrDefault - lowestRate.AmountOrDefault).ToString("c"));

            grid.Rows.Add(row);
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
        /// Create the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            WindowsXPRenderer windowsXPRenderer = new WindowsXPRenderer();
            this.ok = new Button();
            this.grid = new SandGrid();
            this.columnService = new GridColumn();
            this.columnRate = new GridColumn();
            this.columnLowestRate = new GridColumn();
            this.columnSavings = new GridColumn();
            this.SuspendLayout();
            //
            // ok
            //
            this.ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ok.DialogResult = DialogResult.OK;
            this.ok.Location = new Point(369, 156);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = "";
            this.ok.UseVisualStyleBackColor = true;
            //
            // grid
            //
            this.grid.AllowMultipleSelection = false;
            this.grid.Columns.AddRange(new GridColumn[] {
                this.columnService,
                this.columnRate,
                this.columnLowestRate,
                this.columnSavings});
            this.grid.EmptyTextForeColor = Color.DimGray;
            this.grid.ImageTextSeparation = 1;
            this.grid.Location = new Point(12, 12);
            this.grid.Name = "grid";
            this.grid.NullRepresentation = "";
            this.grid.Renderer = windowsXPRenderer;
            this.grid.RowDragBehavior = RowDragBehavior.None;
            this.grid.RowHighlightType = RowHighlightType.None;
            this.grid.Rows.AddRange(new GridRow[] {
                new GridRow(new GridCell[] {
                    new GridCell(""),
                    new GridCell(),
                    new GridDecimalCell(4.45m),
                    new GridHyperlinkCell("")}),
                new GridRow(new GridCell[] {
                    new GridCell(""),
                    new GridCell(),
                    new GridDecimalCell(4.90m),
                    new GridHyperlinkCell("")}),
                new GridRow(new GridCell[] {
                    new GridCell(""),
                    new GridCell(),
                    new GridDecimalCell(5.30m),
                    new GridHyperlinkCell("")}),
                new GridRow(new GridCell[] {
                    new GridCell(""),
                    new GridCell(),
                    new GridDecimalCell(9.85m),
                    new GridHyperlinkCell("")})});
            this.grid.ShadeAlternateRows = true;
            this.grid.Size = new Size(430, 135);
            this.grid.StretchPrimaryGrid = false;
            this.grid.TabIndex = 2;
            //
            // columnService
            //
            this.columnService.AllowEditing = false;
            this.columnService.AllowReorder = false;
            this.columnService.AutoSize = ColumnAutoSizeMode.Spring;
            this.columnService.Clickable = false;
            this.columnService.HeaderText = "";
            this.columnService.Width = 393;
            //
            // columnRate
            //
            this.columnRate.AllowEditing = false;
            this.columnRate.AllowReorder = false;
            this.columnRate.AutoSize = ColumnAutoSizeMode.Contents;
            this.columnRate.AutoSizeIncludeHeader = true;
            this.columnRate.CellHorizontalAlignment = StringAlignment.Far;
            this.columnRate.Clickable = false;
            this.columnRate.HeaderText = "";
            this.columnRate.Width = 32;
            //
            // columnLowestRate
            //
            this.columnLowestRate.AllowEditing = false;
            this.columnLowestRate.AllowReorder = false;
            this.columnLowestRate.AutoSize = ColumnAutoSizeMode.Contents;
            this.columnLowestRate.AutoSizeIncludeHeader = true;
            this.columnLowestRate.CellHorizontalAlignment = StringAlignment.Far;
            this.columnLowestRate.Clickable = false;
            this.columnLowestRate.HeaderText = "";
            this.columnLowestRate.Width = 31;
            //
            // columnSavings
            //
            this.columnSavings.AllowEditing = false;
            this.columnSavings.AllowReorder = false;
            this.columnSavings.AutoSize = ColumnAutoSizeMode.Contents;
            this.columnSavings.AutoSizeIncludeHeader = true;
            this.columnSavings.CellHorizontalAlignment = StringAlignment.Far;
            this.columnSavings.Clickable = false;
            this.columnSavings.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.columnSavings.ForeColor = Color.Green;
            this.columnSavings.HeaderText = "";
            this.columnSavings.UseCellFont = false;
            //
            // RateComparisonForm
            //
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ok;
            this.ClientSize = new Size(456, 191);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.ok);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RateComparisonForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
        }
    }
}
