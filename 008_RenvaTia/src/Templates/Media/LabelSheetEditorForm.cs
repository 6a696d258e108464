using System;
using System.Windows.Forms;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Form for editing the selected label
    /// </summary>
    public partial class LabelSheetEditorForm : Form
    {
        LabelSheetEntity labelSheet;

        /// <summary>
        /// Constructor for a new label
        /// </summary>
        public LabelSheetEditorForm()
        {
            InitializeComponent();
            InitializeNew();
        }

        /// <summary>
        /// Constructor for editing a label
        /// </summary>
        public LabelSheetEditorForm(long labelID)
        {
            InitializeComponent();

            // Get the label being edited
            labelSheet = LabelSheetCatalog.LoadLabelSheet(labelID);

            if (labelSheet == null)
            {
                throw new InvalidOperationException("The specified label sheet does not exist: " + labelID);
            }
        }

        /// <summary>
        /// Returns the ID of the label sheet being edited or created.
        /// </summary>
        public long GetLabelSheetId() => labelSheet.LabelSheetID;

        /// <summary>
        /// Initialize values for a new label
        /// </summary>
        private void InitializeNew()
        {
            labelSheet = new LabelSheetEntity();
            labelSheet.Name = "";
            labelSheet.PaperSizeWidth = PageSizeProvider.PaperSizeLetter.Width;
            labelSheet.PaperSizeHeight = PageSizeProvider.PaperSizeLetter.Height;
            labelSheet.LabelHeight = 1;
            labelSheet.LabelWidth = 1;
            labelSheet.Rows = 1;
            labelSheet.Columns = 1;
            labelSheet.MarginLeft = 0;
            labelSheet.MarginTop = 0;
            labelSheet.VerticalSpacing = 0;
            labelSheet.HorizontalSpacing = 0;
        }

        /// <summary>
        /// Update UI display
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            name.Text = labelSheet.Name;
            paperSize.WidthValue = labelSheet.PaperSizeWidth;
            paperSize.HeightValue = labelSheet.PaperSizeHeight;
            labelHeight.Value = (decimal) labelSheet.LabelHeight;
            labelWidth.Value = (decimal) labelSheet.LabelWidth;
            rows.Value = labelSheet.Rows;
            columns.Value = labelSheet.Columns;
            marginLeft.Value = (decimal) labelSheet.MarginLeft;
            marginTop.Value = (decimal) labelSheet.MarginTop;
            verticalSpacing.Value = (decimal) labelSheet.VerticalSpacing;
            horizontalSpacing.Value = (decimal) labelSheet.HorizontalSpacing;
        }

        /// <summary>
        /// Validates the label information and writes it into the labelSheet object
        /// </summary>
        private bool ValidateAndWriteToStore()
        {
            // The name cannot be empty
            if (name.Text.Trim().Length == 0)
            {
                MessageHelper.ShowMessage(this, "Please enter a name for the label sheet.");
                name.Focus();
                return false;
            }

            // Make sure the label sheet will fit on the selected paper size.
            if (!ValidateLabelSheetSize())
            {
                return false;
            }

            bool isNew = labelSheet.IsNew;
            WriteToStore();

            using (var adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(labelSheet);
            }

            // If its brand new, rebuild the label list
            if (isNew)
            {
                LabelSheetCatalog.CheckForChangesNeeded();
            }

            return true;
        }

        private bool ValidateLabelSheetSize()
        {
            double requiredHeight = (double) (marginTop.Value + labelHeight.Value * rows.Value + verticalSpacing.Value * (rows.Value - 1));
            double requiredWidth = (double) (marginLeft.Value + labelWidth.Value * columns.Value + horizontalSpacing.Value * (columns.Value - 1));

            if (requiredHeight > paperSize.HeightValue || requiredWidth > paperSize.WidthValue)
            {
                MessageHelper.ShowError(this, "The label sheet does not fit on the selected paper size.");
                return false;
            }

            return true;
        }


        /// <summary>
        /// Writes the relevant data into the entity.
        /// </summary>
        private void WriteToStore()
        {
            labelSheet.Name = name.Text.Trim();
            labelSheet.PaperSizeWidth = paperSize.WidthValue;
            labelSheet.PaperSizeHeight = paperSize.HeightValue;
            labelSheet.LabelHeight = (double) labelHeight.Value;
            labelSheet.LabelWidth = (double) labelWidth.Value;
            labelSheet.Rows = (int) rows.Value;
            labelSheet.Columns = (int) columns.Value;
            labelSheet.MarginLeft = (double) marginLeft.Value;
            labelSheet.MarginTop = (double) marginTop.Value;
            labelSheet.VerticalSpacing = (double) verticalSpacing.Value;
            labelSheet.HorizontalSpacing = (double) horizontalSpacing.Value;
        }

        /// <summary>
        /// Close the dialog and write working data to the store
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateAndWriteToStore())
                {
                    return;
                }

                DialogResult = DialogResult.OK;
            }
            catch (ORMQueryExecutionException ex)
            {
                if (ex.Message.Contains("IX_Label"))
                {
                    MessageHelper.ShowMessage(this, "A label sheet with that name already exists.");
                }
                else
                {
                    throw;
                }
            }
            catch (ORMConcurrencyException)
            {
                MessageHelper.ShowError(this, "The label sheet was modified or deleted.");
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Form is closing.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // If it wasn't commited, undo the changes to the entity.
            if (DialogResult != DialogResult.OK)
            {
                labelSheet.RollbackChanges();
            }
        }
    }
}
