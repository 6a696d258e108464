/*
 * Edits the print settings of a PrintJob2: the printer, paper kind, copies and collate, plus
 * either page margins or a label sheet and starting cell. OnLoad reads the job to decide which
 * pages stay in the navigator and fills the controls. OnSave writes the values back and closes
 * with OK, unless no catalog entity is found for the chosen label sheet. While saving a label
 * sheet, the current values are compared with a snapshot taken at load time, and HasChanges
 * reports the result. PageSettings2 holds page size and margins as doubles, filled from defaults,
 * a template or a print result.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Templates.Media;
using RenvaTia.UI.Controls;

namespace RenvaTia.Templates.Printing
{
    public class LabelSheetDialog : Form
    {
        /// <summary>
        /// The job being edited. It is read in OnLoad and written only in OnSave.
        /// </summary>
        private readonly PrintJob2 source;
        /// <summary>
        /// Set while a grid selection is copied into the two numerics, so their ValueChanged
        /// handler does not copy the values straight back into the grid.
        /// </summary>
        private bool isMarginChanging;
        /// <summary>
        /// Set while the numerics are copied into the grid selection, so the grid's
        /// SelectionChanged handler does not copy them back into the numerics.
        /// </summary>
        private bool isRowAndColumnChanging;
        /// <summary>
        /// Only ever set to true, by SaveLabelSheet. Nothing in this class resets it.
        /// </summary>
        private bool sheetPropertiesChanged;
        /// <summary>
        /// Copy of the catalog label sheet taken at load time, or null if the catalog had none.
        /// SaveLabelSheet compares ten sheet fields against it.
        /// </summary>
        private LabelSheetEntity initialLabelSheet;
        /// <summary>
        /// The layout offsets for the printer and paper shown at load. If the offsets differ at
        /// save time, that counts as a change.
        /// </summary>
        private decimal horizontalSpacing;
        private decimal verticalSpacing;

        private IContainer components;
        private Button okButton;
        private Button cancelButton;
        private GroupBox labelSheetGroup;
        private LabelSheetPreview pageLayoutPreviewControl;
        private PageNavigator pageNavigator;
        private PagePanel marginsPanel;
        private PagePanel printPanel;
        private PagePanel labelSheetPanel;
        private GroupBox resolutionGroup;
        private MarginSettingsEditor marginsEditor;
        private SheetSelector labelSheetSelector;
        private GroupBox labelSheetGroupBox;
        private LabelGridEditor labelSheetLayoutSelector;
        private NumericUpDown rowNumeric;
        private Label labelRow;
        private NumericUpDown columnNumeric;
        private Label labelColumn;
        private PrintOptionsPanel printOptions;

        public LabelSheetDialog(PrintJob2 source)
        {
            // Controls are created before the null check, so a null source throws after
            // InitializeComponent has run.
            InitializeComponent();

            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.source = source;
        }

        public string OkButtonText
        {
            get
            {
                return okButton.Text;
            }
            set
            {
                okButton.Text = value;
            }
        }

        public bool HasChanges
        {
            get
            {
                return sheetPropertiesChanged;
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            pageLayoutPreviewControl.Populate(source.Name, source.Revision, TemplateMediaType.Third);
            printOptions.Copies = source.Copies;
            printOptions.Collate = source.IsEnabled;

            // There are three cases. A definition on a non-draft job keeps the margins page. A
            // definition on a draft hides margins and forces collate. No definition means the job
            // uses a label sheet.
            if (source.TemplateDefinition != null)
            {
                pageNavigator.Pages.Remove(labelSheetPanel);
                labelSheetGroupBox.Visible = false;
                pageLayoutPreviewControl.ShowPaperSize = false;

                // The print group shrinks to fit the preview and the form shrinks by the hidden
                // box plus that change. For example, if the preview ends at 108, the group becomes
                // 111 (2 taller than 109), so the form loses 240 - 2 = 238.
                int previousHeight = labelSheetGroup.Height;
                labelSheetGroup.Height = pageLayoutPreviewControl.Bottom + 3;
                resolutionGroup.Top = labelSheetGroup.Bottom + 6;
                Height -= labelSheetGroupBox.Height + (previousHeight - labelSheetGroup.Height);

                if (!source.IsDraft)
                {
                    LoadPageSettings(source.TemplateDefinition);
                }
                else
                {
                    // Draft jobs cannot edit margins, and collate is fixed to true with its
                    // control hidden.
                    pageNavigator.Pages.Remove(marginsPanel);
                    printOptions.ShowCollate = false;
                    printOptions.Collate = true;
                }
            }
            else
            {
                // A label sheet job uses the label sheet page instead of margins.
                pageNavigator.Pages.Remove(marginsPanel);
                LoadLabelSheet(source.TemplateReference);
            }
        }

        /// <summary>
        /// The editor's four corner slots carry left, right, top and bottom in that order.
        /// SavePageSettings reads the same slots, so both methods must keep the same mapping.
        /// </summary>
        private void LoadPageSettings(PageSettings2 settings)
        {
            marginsEditor.SetPreviewFirstValue(settings.PageWidth);
            marginsEditor.SetPreviewSecondValue(settings.PageHeight);
            marginsEditor.SetTopLeftMargin(settings.MarginLeft);
            marginsEditor.SetTopRightMargin(settings.MarginRight);
            marginsEditor.SetBottomLeftMargin(settings.MarginTop);
            marginsEditor.SetBottomRightMargin(settings.MarginBottom);
        }

        private void SavePageSettings(PageSettings2 settings)
        {
            settings.PageWidth = marginsEditor.GetPreviewFirstValue();
            settings.PageHeight = marginsEditor.GetPreviewSecondValue();
            settings.MarginLeft = marginsEditor.GetTopLeftMargin();
            settings.MarginRight = marginsEditor.GetTopRightMargin();
            settings.MarginTop = marginsEditor.GetBottomLeftMargin();
            settings.MarginBottom = marginsEditor.GetBottomRightMargin();
        }

        private void LoadLabelSheet(LabelSheetSource labelSheetSource)
        {
            labelSheetSelector.LabelSheetID = labelSheetSource.GetRecordId();
            labelSheetLayoutSelector.Selection = labelSheetSource.GetSheet();

            // The snapshot is built from a clone of the entity's fields so it can be compared with
            // a fresh catalog lookup at save time.
            LabelSheetEntity entity = LabelSheetCatalog.GetLabelSheet(labelSheetSource.GetRecordId());

            if (entity != null)
            {
                initialLabelSheet = new LabelSheetEntity((IEntityFields2) entity.Fields.Clone());
            }

            // Records the offsets for the printer and paper selected at load.
            LabelSheetLayout info = LabelSheetLayout.Create(pageLayoutPreviewControl.GetSelectedPrinter(), pageLayoutPreviewControl.GetSelectedPaperKind());
            horizontalSpacing = info.OffsetX;
            verticalSpacing = info.OffsetY;
        }

        /// <summary>
        /// Returns false, writing nothing, when the selected ID has no catalog entity. Otherwise it
        /// flags any change and stores the selection.
        /// </summary>
        private bool SaveLabelSheet(LabelSheetSource labelSheetSource)
        {
            LabelSheetEntity entity = LabelSheetCatalog.GetLabelSheet(labelSheetSelector.LabelSheetID);

            if (entity == null)
            {
                return false;
            }
          
            // With no snapshot, any save counts as a change.
            if (initialLabelSheet == null)
            {
                sheetPropertiesChanged = true;
            }
            else if ((initialLabelSheet.PaperSizeHeight != entity.PaperSizeHeight) ||
                (initialLabelSheet.PaperSizeWidth != entity.PaperSizeWidth) ||
                (initialLabelSheet.Rows != entity.Rows) ||
                (initialLabelSheet.Columns != entity.Columns) ||
                (initialLabelSheet.LabelHeight != entity.LabelHeight) ||
                (initialLabelSheet.LabelWidth != entity.LabelWidth) ||
                (initialLabelSheet.MarginLeft != entity.MarginLeft) ||
                (initialLabelSheet.MarginTop != entity.MarginTop) ||
                (initialLabelSheet.VerticalSpacing != entity.VerticalSpacing) ||
                (initialLabelSheet.HorizontalSpacing != entity.HorizontalSpacing))
            {
                sheetPropertiesChanged = true;
            }

            // Compares the selected cell with the cell stored on the source before it is
            // overwritten below.
            if (((labelSheetLayoutSelector.Selection.Row != labelSheetSource.GetSheet().Row) ||
                (labelSheetLayoutSelector.Selection.Column != labelSheetSource.GetSheet().Column)))
            {
                sheetPropertiesChanged = true;
            }

            LabelSheetLayout info = LabelSheetLayout.Create(pageLayoutPreviewControl.GetSelectedPrinter(), pageLayoutPreviewControl.GetSelectedPaperKind());

            if ((info.OffsetY != verticalSpacing) ||
                (info.OffsetX != horizontalSpacing))
            {
                sheetPropertiesChanged = true;
            }

            // The source is written only after all comparisons, so they see the old stored values.
            labelSheetSource.SetRecordId(labelSheetSelector.LabelSheetID);
            labelSheetSource.SetSheet(labelSheetLayoutSelector.Selection);
          
            return true;
        }

        /// <summary>
        /// Runs when a different sheet is picked. The grid gets the entity, and the numerics are
        /// enabled only when it exists, capped at its rows and columns. A null entity leaves the
        /// previous maxima in place.
        /// </summary>
        private void OnLabelLayoutSheetChange(object sender, EventArgs e)
        {
            LabelSheetEntity entity = LabelSheetCatalog.GetLabelSheet(labelSheetSelector.LabelSheetID);

            labelSheetLayoutSelector.LabelSheet = entity;
            rowNumeric.Enabled = entity != null;
            columnNumeric.Enabled = entity != null;

            if (entity != null)
            {
                rowNumeric.Maximum = entity.Rows;
                columnNumeric.Maximum = entity.Columns;
            }
        }

        /// <summary>
        /// Copies the grid selection into the numerics. Selection values outside a numeric's
        /// minimum and maximum make setting Value throw ArgumentOutOfRangeException.
        /// </summary>
        private void OnLabelLayoutSheetLayoutSelectorCellSelected(object sender, EventArgs e)
        {
            if (isRowAndColumnChanging)
            {
                return;
            }

            isMarginChanging = true;
            rowNumeric.Value = labelSheetLayoutSelector.Selection.Row;
            columnNumeric.Value = labelSheetLayoutSelector.Selection.Column;
            isMarginChanging = false;
        }

        private void OnLabelLayoutSheetPreviewSelectionUpdated(object sender, EventArgs e)
        {
            if (isMarginChanging)
            {
                return;
            }

            isRowAndColumnChanging = true;
            // GridSize takes the column first and the row second.
            labelSheetLayoutSelector.Selection = new GridSize((int) columnNumeric.Value, (int) rowNumeric.Value);
            isRowAndColumnChanging = false;
        }

        private void OnSave(object sender, EventArgs e)
        {
            // The printer goes into FileNameFormatter and the paper kind into Revision. These are
            // the same members that OnLoad reads Revision from.
            source.FileNameFormatter = pageLayoutPreviewControl.GetSelectedPrinter();
            source.Revision = pageLayoutPreviewControl.GetSelectedPaperKind();
            source.Copies = printOptions.Copies;
            source.IsEnabled = printOptions.Collate;

            // Drafts save only printer, paper, copies and collate. Neither the margins nor the
            // label sheet are written.
            if (!source.IsDraft)
            {
                if (source.TemplateDefinition != null)
                {
                    SavePageSettings(source.TemplateDefinition);
                }
                else if (!SaveLabelSheet(source.TemplateReference))
                {
                    // The dialog stays open because DialogResult is not set on this path.
                    MessageHelper.ShowInformation(this, "Select another length/width for the label.");
                    return;
                }
            }

            // Setting DialogResult on a modally shown form closes it.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three pages, which share one location, and wires the handlers: OK to OnSave,
        /// sheet selector to OnLabelLayoutSheetChange, numerics and grid to the mirroring handlers,
        /// and Load to OnLoad. Both numerics start disabled with range 1 to 1000.
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.pageNavigator = new PageNavigator();
            this.printPanel = new PagePanel();
            this.labelSheetGroupBox = new GroupBox();
            this.rowNumeric = new NumericUpDown();
            this.labelRow = new Label();
            this.columnNumeric = new NumericUpDown();
            this.labelColumn = new Label();
            this.labelSheetLayoutSelector = new LabelGridEditor();
            this.resolutionGroup = new GroupBox();
            this.printOptions = new PrintOptionsPanel();
            this.labelSheetGroup = new GroupBox();
            this.pageLayoutPreviewControl = new LabelSheetPreview();
            this.marginsPanel = new PagePanel();
            this.marginsEditor = new MarginSettingsEditor();
            this.labelSheetPanel = new PagePanel();
            this.labelSheetSelector = new SheetSelector();
            this.pageNavigator.SuspendLayout();
            this.printPanel.SuspendLayout();
            this.labelSheetGroupBox.SuspendLayout();
            ((ISupportInitialize) (this.rowNumeric)).BeginInit();
            ((ISupportInitialize) (this.columnNumeric)).BeginInit();
            this.resolutionGroup.SuspendLayout();
            this.labelSheetGroup.SuspendLayout();
            this.marginsPanel.SuspendLayout();
            this.labelSheetPanel.SuspendLayout();
            this.SuspendLayout();

            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point(342, 476);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OnSave);

            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(423, 476);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "";
            this.cancelButton.UseVisualStyleBackColor = true;

            this.pageNavigator.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pageNavigator.Controls.Add(this.printPanel);
            this.pageNavigator.Controls.Add(this.marginsPanel);
            this.pageNavigator.Controls.Add(this.labelSheetPanel);
            this.pageNavigator.Location = new Point(12, 12);
            this.pageNavigator.Name = "pageNavigator";
            this.pageNavigator.SelectedIndex = 0;
            this.pageNavigator.Size = new Size(484, 458);
            this.pageNavigator.TabIndex = 3;
            this.pageNavigator.Text = "";

            this.printPanel.Controls.Add(this.labelSheetGroupBox);
            this.printPanel.Controls.Add(this.resolutionGroup);
            this.printPanel.Controls.Add(this.labelSheetGroup);
            this.printPanel.Location = new Point(153, 0);
            this.printPanel.Name = "printPanel";
            this.printPanel.Padding = new Padding(3);
            this.printPanel.Size = new Size(331, 458);
            this.printPanel.TabIndex = 2;
            this.printPanel.Text = "";

            this.labelSheetGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelSheetGroupBox.Controls.Add(this.rowNumeric);
            this.labelSheetGroupBox.Controls.Add(this.labelRow);
            this.labelSheetGroupBox.Controls.Add(this.columnNumeric);
            this.labelSheetGroupBox.Controls.Add(this.labelColumn);
            this.labelSheetGroupBox.Controls.Add(this.labelSheetLayoutSelector);
            this.labelSheetGroupBox.Location = new Point(6, 218);
            this.labelSheetGroupBox.Name = "labelSheetGroupBox";
            this.labelSheetGroupBox.Size = new Size(312, 240);
            this.labelSheetGroupBox.TabIndex = 1;
            this.labelSheetGroupBox.TabStop = false;
            this.labelSheetGroupBox.Text = "";

            this.rowNumeric.Enabled = false;
            this.rowNumeric.Location = new Point(67, 23);
            this.rowNumeric.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.rowNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.rowNumeric.Name = "rowNumeric";
            this.rowNumeric.Size = new Size(56, 21);
            this.rowNumeric.TabIndex = 5;
            this.rowNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.rowNumeric.ValueChanged += new EventHandler(this.OnLabelLayoutSheetPreviewSelectionUpdated);

            this.labelRow.AutoSize = true;
            this.labelRow.Location = new Point(29, 25);
            this.labelRow.Name = "labelRow";
            this.labelRow.Size = new Size(32, 13);
            this.labelRow.TabIndex = 4;
            this.labelRow.Text = "";

            this.columnNumeric.Enabled = false;
            this.columnNumeric.Location = new Point(67, 49);
            this.columnNumeric.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.columnNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.columnNumeric.Name = "columnNumeric";
            this.columnNumeric.Size = new Size(56, 21);
            this.columnNumeric.TabIndex = 3;
            this.columnNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.columnNumeric.ValueChanged += new EventHandler(this.OnLabelLayoutSheetPreviewSelectionUpdated);

            this.labelColumn.AutoSize = true;
            this.labelColumn.Location = new Point(18, 52);
            this.labelColumn.Name = "labelColumn";
            this.labelColumn.Size = new Size(46, 13);
            this.labelColumn.TabIndex = 2;
            this.labelColumn.Text = "";

            this.labelSheetLayoutSelector.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelSheetLayoutSelector.Location = new Point(129, 23);
            this.labelSheetLayoutSelector.Name = "labelSheetLayoutSelector";
            this.labelSheetLayoutSelector.Size = new Size(170, 200);
            this.labelSheetLayoutSelector.TabIndex = 0;
            this.labelSheetLayoutSelector.SelectionChanged += new EventHandler(this.OnLabelLayoutSheetLayoutSelectorCellSelected);

            this.resolutionGroup.Controls.Add(this.printOptions);
            this.resolutionGroup.Location = new Point(6, 112);
            this.resolutionGroup.Name = "resolutionGroup";
            this.resolutionGroup.Size = new Size(312, 100);
            this.resolutionGroup.TabIndex = 0;
            this.resolutionGroup.TabStop = false;
            this.resolutionGroup.Text = "";

            this.printOptions.Collate = false;
            this.printOptions.Copies = 1;
            this.printOptions.Location = new Point(5, 19);
            this.printOptions.Name = "printOptions";
            this.printOptions.Size = new Size(177, 78);
            this.printOptions.TabIndex = 0;

            this.labelSheetGroup.Controls.Add(this.pageLayoutPreviewControl);
            this.labelSheetGroup.Location = new Point(6, -3);
            this.labelSheetGroup.Name = "labelSheetGroup";
            this.labelSheetGroup.Size = new Size(312, 109);
            this.labelSheetGroup.TabIndex = 2;
            this.labelSheetGroup.TabStop = false;
            this.labelSheetGroup.Text = "";

            this.pageLayoutPreviewControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.pageLayoutPreviewControl.Location = new Point(6, 20);
            this.pageLayoutPreviewControl.Name = "pageLayoutPreviewControl";
            this.pageLayoutPreviewControl.ShowPaperSize = true;
            this.pageLayoutPreviewControl.Size = new Size(293, 88);
            this.pageLayoutPreviewControl.TabIndex = 0;

            this.marginsPanel.Controls.Add(this.marginsEditor);
            this.marginsPanel.Location = new Point(153, 0);
            this.marginsPanel.Name = "marginsPanel";
            this.marginsPanel.Padding = new Padding(3);
            this.marginsPanel.Size = new Size(331, 458);
            this.marginsPanel.TabIndex = 1;
            this.marginsPanel.Text = "";

            this.marginsEditor.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.marginsEditor.Location = new Point(3, -6);
            this.marginsEditor.SetBottomRightMargin(0.75);
            this.marginsEditor.SetTopLeftMargin(0.65);
            this.marginsEditor.SetTopRightMargin(0.75);
            this.marginsEditor.SetBottomLeftMargin(0.65);
            this.marginsEditor.Name = "marginsEditor";
            this.marginsEditor.SetPreviewSecondValue(11D);
            this.marginsEditor.SetPreviewFirstValue(8.5);
            this.marginsEditor.Size = new Size(333, 192);
            this.marginsEditor.TabIndex = 0;

            this.labelSheetPanel.Controls.Add(this.labelSheetSelector);
            this.labelSheetPanel.Location = new Point(153, 0);
            this.labelSheetPanel.Name = "labelSheetPanel";
            this.labelSheetPanel.Size = new Size(331, 458);
            this.labelSheetPanel.TabIndex = 3;
            this.labelSheetPanel.Text = "";

            this.labelSheetSelector.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.labelSheetSelector.Location = new Point(3, -6);
            this.labelSheetSelector.Name = "labelSheetSelector";
            this.labelSheetSelector.Size = new Size(330, 227);
            this.labelSheetSelector.TabIndex = 0;
            this.labelSheetSelector.LabelSheetChanged += new EventHandler(this.OnLabelLayoutSheetChange);

            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(510, 509);
            this.Controls.Add(this.pageNavigator);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelSheetDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.OnLoad);
            this.pageNavigator.ResumeLayout(false);
            this.printPanel.ResumeLayout(false);
            this.labelSheetGroupBox.ResumeLayout(false);
            this.labelSheetGroupBox.PerformLayout();
            ((ISupportInitialize) (this.rowNumeric)).EndInit();
            ((ISupportInitialize) (this.columnNumeric)).EndInit();
            this.resolutionGroup.ResumeLayout(false);
            this.labelSheetGroup.ResumeLayout(false);
            this.marginsPanel.ResumeLayout(false);
            this.labelSheetPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Page size and margin settings
    /// </summary>
    public class PageSettings2
    {
        /// <summary>
        /// These defaults give a 8.5 by 11 page with margins of 1. The parameterless constructor
        /// keeps them.
        /// </summary>
        private double pageHeight = 11;
        private double pageWidth = 8.5;
        private double pageMarginTop = 1;
        private double pageMarginBottom = 1;
        private double pageMarginLeft = 1;
        private double pageMarginRight = 1;

        /// <summary>
        /// Create new page settings, which can be populated manually by the user
        /// </summary>
        public PageSettings2()
        {

        }

        /// <summary>
        /// Create new page settings, using the data of the given template
        /// </summary>
        public PageSettings2(TemplateEntity template)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            // Templates of Type 1 are rejected as label sheet templates. Other types are copied
            // field by field.
            if (template.Type == 1)
            {
                throw new InvalidOperationException("Label sheet specific template passed in.");
            }

            pageHeight = template.PageHeight;
            pageWidth = template.PageWidth;
            pageMarginTop = template.PageMarginTop;
            pageMarginBottom = template.PageMarginBottom;
            pageMarginLeft = template.PageMarginLeft;
            pageMarginRight = template.PageMarginRight;
        }

        /// <summary>
        /// Create new page settings, populated with data from the print result
        /// </summary>
        public PageSettings2(IPrintResultEntity printResult)
        {
            // Each value is converted with the invariant culture, so strings are parsed with a dot
            // decimal separator. A null value converts to 0. Unlike the template constructor,
            // there is no null check on printResult.
            pageHeight = Convert.ToDouble(printResult.PageHeight, CultureInfo.InvariantCulture);
            pageWidth = Convert.ToDouble(printResult.PageWidth, CultureInfo.InvariantCulture);
            pageMarginTop = Convert.ToDouble(printResult.PageMarginTop, CultureInfo.InvariantCulture);
            pageMarginBottom = Convert.ToDouble(printResult.PageMarginBottom, CultureInfo.InvariantCulture);
            pageMarginLeft = Convert.ToDouble(printResult.PageMarginLeft, CultureInfo.InvariantCulture);
            pageMarginRight = Convert.ToDouble(printResult.PageMarginRight, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The height of the page
        /// </summary>
        public double PageHeight
        {
            get => pageHeight;
            set => pageHeight = value;
        }

        /// <summary>
        /// The width of the page
        /// </summary>
        public double PageWidth
        {
            get => pageWidth;
            set => pageWidth = value;
        }

        /// <summary>
        /// The margin at the top of the page
        /// </summary>
        public double MarginTop
        {
            get => pageMarginTop;
            set => pageMarginTop = value;
        }

        /// <summary>
        /// The margin at the bottom of the page
        /// </summary>
        public double MarginBottom
        {
            get => pageMarginBottom;
            set => pageMarginBottom = value;
        }

        /// <summary>
        /// The margin on the left side of the page
        /// </summary>
        public double MarginLeft
        {
            get => pageMarginLeft;
            set => pageMarginLeft = value;
        }

        /// <summary>
        /// The margin on the right side of the page
        /// </summary>
        public double MarginRight
        {
            get => pageMarginRight;
            set => pageMarginRight = value;
        }
    }
}
