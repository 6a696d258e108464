/*
 * Lets the user pick a CSV file, guesses its delimiter, quote and escape characters, and shows a
 * short preview of each column's sample values. Choosing a file parses the first 20 records under
 * each candidate character set and ranks the results, then pushes the winning characters into the
 * options editor before a final 3-record preview load. Later edits in the options editor reload
 * the preview through the same LoadData path. The shared fields list holds the last successful
 * preview and is what Format builds its CsvFormat from, so Format is only meaningful after a load
 * has succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.IO.Text.Csv;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.Data.Import.Spreadsheet.Editing;
using RenvaTia.UI.Controls;

namespace RenvaTia.Data.Import.Spreadsheet.Types.Csv.Editing
{
    /// <summary>
    /// UI for editing a CSV source
    /// </summary>
    public class CsvFileSettingsPanel : UserControl
    {
        /// <summary>
        /// True only while OnChooseFile copies the detected characters into layoutEditor; LoadData
        /// returns at once while it is set, so no reload runs on a half-updated character set.
        /// </summary>
        private bool layoutingSheet;
        private IContainer components;
        private Label labelFile;
        private Label labelPreview;
        private WordWrapTextBox textBoxFile;
        private Button buttonBrowse;
        private Label labelOuterHelp;
        private Label labelLayout;
        private ColumnSampleGrid csvLayout;
        private Panel panelSample;
        private CsvOptionsPanel layoutEditor;
        /// <summary>
        /// Columns from the most recent preview load; replaced by each successful LoadFields call
        /// and left empty after a failed one.
        /// </summary>
        private List<SpreadsheetField> fields = new List<SpreadsheetField>();

        /// <summary>
        /// Constructor
        /// </summary>
        public CsvFileSettingsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the selected file name source file
        /// </summary>
        public string SourceFileName
        {
            // Empty until LoadData has run, because the text box is read-only and only LoadData
            // writes to it.
            get { return textBoxFile.Text; }
        }

        /// <summary>
        /// Gets the csv format of the loaded file.
        /// </summary>
        public CsvFormat Format
        {
            // Built fresh on each get from the current editor characters, so changing the editor
            // without a reload can pair new characters with columns parsed under old ones.
            get
            {
                // There isnt one layoutted yet
                if (fields.Count == 0)
                {
                    return null;
                }

                return new CsvFormat(fields, layoutEditor.Delimiter,
                    layoutEditor.Quote, layoutEditor.Escape, layoutEditor.Encoding);
            }
        }

        /// <summary>
        /// The user is clicking the Browse button
        /// </summary>
        [ActionTiming]
        private void OnChooseFile(object sender, EventArgs e)
        {
            int openFileTitle = 1;

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = ResourceLookup.CreateTimeout("", openFileTitle);
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Three delimiters times three quote choices times two escape choices gives 18
                    // candidates; the escape is either the quote character itself or a backslash,
                    // so for example ';' with '\'' yields escapes '\'' and '\\'.
                    var combinations = new[] { ',', '\t', ';' }
                        .SelectMany(d => new[] { '"', '\'', '\0' }.SelectMany(q => new[] { q, '\\' }.Select(esc => new { Delimeter = d, Quote = q, Escape = esc })));

                    try
                    {
                        // For each combination, try a sample of the input CSV with it
                        var bestCsvAttempt = combinations.Select(combo =>
                        {
                            Exception exception = null;
                            List<SpreadsheetField> fields = new List<SpreadsheetField>();

                            try
                            {
                                // Each candidate reads up to 20 records, more than the 3 used for
                                // the preview, so the clean-field count has enough samples to
                                // separate close candidates.
                                fields = LoadFields(dlg.FileName, combo.Delimeter, combo.Quote, combo.Escape, layoutEditor.Encoding, 20);
                            }
                            catch (GenericSpreadsheetException ex)
                            {
                                // Remember the error for this combination
                                exception = ex;

                                // If the file itself could not be read, no other combination will do better
                                if (ex.InnerException is IOException)
                                {
                                    // Rethrowing from inside the lambda stops the LINQ
                                    // enumeration, so no further candidates are tried.
                                    throw;
                                }
                            }

                            // Columns is the header field count. A candidate that failed keeps an
                            // empty list and scores zero, so the Where below drops it.
                            return new { Attempt = combo, Exception = exception, Columns = fields.Count, CleanFields = CountCleanFields(fields) };
                        })
                        // Remove any that didn't result in usable columns
                        .Where(tuple => tuple.Columns > 0)

                        // Order by the most columns we found (i,.e a failed "," attempt on a tab file would only produce 1 column and get lost down the list)
                        .OrderByDescending(tuple => tuple.Columns)

                        // Orderby the most "cleanFields" (i.e. if you used quotes, then selected ' as the choice, it wouldn't strip the quotes on the output and would get a lower "clean field" count.
                        .ThenByDescending(tuple => tuple.CleanFields)

                        // Take the one that seems to have the most columns and cleanest fields
                        .FirstOrDefault();

                        // When no candidate produced a column, the editor keeps its existing
                        // characters and LoadData below uses those.
                        if (bestCsvAttempt != null)
                        {
                            // If the three setters raise SettingsChanged,
                            // OnParsingCharacterChanged reaches LoadData, which returns early
                            // while this flag is set; the file is then loaded once, with all three
                            // characters, by the LoadData call below.
                            layoutingSheet = true;

                            layoutEditor.Delimiter = bestCsvAttempt.Attempt.Delimeter;
                            layoutEditor.Quote = bestCsvAttempt.Attempt.Quote;
                            layoutEditor.Escape = bestCsvAttempt.Attempt.Escape;

                            layoutingSheet = false;
                        }

                        // Load it
                        LoadData(dlg.FileName);
                    }
                    catch (IOException ex)
                    {
                        MessageHelper.ShowError(this, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Delimiter, quote, or escape character have changed.
        /// </summary>
        private void OnParsingCharacterChanged(object sender, EventArgs e)
        {
            // Nothing is reloaded before a file has been chosen, since the file name is known only
            // from the text box.
            if (textBoxFile.Text.Length > 0)
            {
                LoadData(textBoxFile.Text);
            }
        }

        /// <summary>
        /// Load the data from the selected file using the given CSV parsing information
        /// </summary>
        private void LoadData(string fileName)
        {
            if (layoutingSheet)
            {
                return;
            }

            // The sample panel starts hidden and becomes visible on the first load, even when that
            // load fails.
            panelSample.Visible = true;

            // Clearing first means a failed load leaves Format returning null instead of
            // describing the previous file.
            fields.Clear();
            textBoxFile.Text = fileName;

            try
            {
                // Only 3 sample records are read for the on-screen preview.
                fields = LoadFields(fileName, layoutEditor.Delimiter, layoutEditor.Quote, layoutEditor.Escape, layoutEditor.Encoding, 3);
            }
            catch (GenericSpreadsheetException ex)
            {
                MessageHelper.ShowError(this, "The selected CSV file could not be loaded.\n\n" + ex.Message);
                fields.Clear();
            }

            // The grid is refreshed on failure too, so it shows no columns rather than stale ones.
            csvLayout.LoadFields(fields);
        }

        /// <summary>
        /// Load the data from the selected file using the given CSV parsing information
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        private static List<SpreadsheetField> LoadFields(string fileName, char delimiter, char quote, char escape, string encoding, int sampleCount)
        {
            const int csvFileTitle = 16;

            try
            {
                List<SpreadsheetField> fields = new List<SpreadsheetField>();

                Encoding fileEncoding = CsvCharacterDescriptions.GetEncoding(encoding);
                // With no configured encoding, UTF-8 is used and the reader may switch to an
                // encoding found in a byte order mark. A configured encoding turns that detection
                // off. FileShare.ReadWrite lets the file be opened while another process still has
                // it open for writing.
                using (StreamReader reader = new StreamReader(File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), fileEncoding ?? Encoding.UTF8, fileEncoding == null))
                using (CsvReader csvReader = new CsvReader(reader, true, delimiter, quote, escape, '#', true))
                {
                    try
                    {
                        // The first record is taken as the header and each name becomes one
                        // SpreadsheetField, in file order.
                        foreach (string fieldName in csvReader.ReadFields())
                        {
                            fields.Add(new SpreadsheetField(fieldName));
                        }
                    }
                    catch (ArgumentException ex)
                    {
                        // Wrapped as MalformedCsvException so the outer catch converts it into a
                        // GenericSpreadsheetException like the other parse errors.
                        throw new MalformedCsvException(ResourceLookup.CreateTimeout("", csvFileTitle), ex);
                    }

                    // Read each value from the sample data and add it to the respective column
                    int sampleCounter = 0;
                    while (csvReader.NextRecord())
                    {
                        foreach (SpreadsheetField field in fields)
                        {
                            // Read the field
                            string fieldValue = csvReader.ReadField(field.Name);

                            // Blank or whitespace-only values are skipped, so a column can hold
                            // fewer samples than the records read.
                            if (!string.IsNullOrWhiteSpace(fieldValue))
                            {
                                field.Samples.Add(fieldValue);
                            }
                        }

                        // If we've read the number fo desired samples, exit
                        if (++sampleCounter == sampleCount)
                        {
                            break;
                        }
                    }
                }

                return fields;
            }
            catch (Exception ex)
            {
                // Only read and parse failures become GenericSpreadsheetException, which callers
                // catch. Any other exception type propagates unchanged.
                if (ex is IOException || ex is MalformedCsvException || ex is MissingFieldCsvException)
                {
                    throw new GenericSpreadsheetException(ex.Message, ex);
                }

                throw;
            }
        }

        /// <summary>
        /// Count the samples that are not wrapped in quotes or ticks
        /// </summary>
        private static int CountCleanFields(List<SpreadsheetField> fields)
        {
            // Every sample across all columns is tested on its own, so the result is a total that
            // OnChooseFile compares between candidates.
            int cleanFields = 0;

            char[] quotesAndTicks = { '\"', '\'' };
            foreach (SpreadsheetField field in fields)
            {
                foreach (string sample in field.Samples)
                {
                    bool hasQuote = false;
                    foreach (char quote in quotesAndTicks)
                    {
                        // A sample such as 'abc' or "abc" counts as wrapped, which happens when
                        // the chosen quote character did not strip the file's quotes. A
                        // one-character sample that is a single quote or tick also counts as
                        // wrapped, because it both starts and ends with that character.
                        if (sample.StartsWith(quote.ToString()) && sample.EndsWith(quote.ToString()))
                        {
                            hasQuote = true;
                        }
                    }

                    if (!hasQuote)
                    {
                        cleanFields++;
                    }
                }
            }

            return cleanFields;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            int scanLabelTitle = 12;

            this.labelFile = new System.Windows.Forms.Label();
            this.labelPreview = new System.Windows.Forms.Label();
            this.labelOuterHelp = new System.Windows.Forms.Label();
            this.labelLayout = new System.Windows.Forms.Label();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.panelSample = new System.Windows.Forms.Panel();
            this.layoutEditor = new RenvaTia.Data.Import.Spreadsheet.Types.Csv.Editing.CsvOptionsPanel();
            this.csvLayout = new RenvaTia.Data.Import.Spreadsheet.Editing.ColumnSampleGrid();
            this.textBoxFile = new RenvaTia.UI.Controls.WordWrapTextBox();
            this.panelSample.SuspendLayout();
            this.SuspendLayout();

            // labelFile
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(3, 92);
            this.labelFile.Name = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.labelFile.Size = new System.Drawing.Size(311, 13);
            this.labelFile.TabIndex = 25;
            this.labelFile.Text = ResourceLookup.CreateTimeout("", scanLabelTitle);

            // labelPreview
            this.labelPreview.AutoSize = true;
            this.labelPreview.Location = new System.Drawing.Point(29, 47);
            this.labelPreview.Name = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.labelPreview.Size = new System.Drawing.Size(62, 13);
            this.labelPreview.TabIndex = 24;
            this.labelPreview.Text = ResourceLookup.CreateTimeout("", scanLabelTitle);

            // labelOuterHelp
            this.labelOuterHelp.AutoSize = true;
            this.labelOuterHelp.Location = new System.Drawing.Point(2, 21);
            this.labelOuterHelp.Name = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.labelOuterHelp.Size = new System.Drawing.Size(386, 13);
            this.labelOuterHelp.TabIndex = 17;
            this.labelOuterHelp.Text = ResourceLookup.CreateTimeout("", scanLabelTitle);

            // labelLayout
            this.labelLayout.AutoSize = true;
            this.labelLayout.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", scanLabelTitle), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLayout.Location = new System.Drawing.Point(1, 2);
            this.labelLayout.Name = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.labelLayout.Size = new System.Drawing.Size(139, 13);
            this.labelLayout.TabIndex = 16;
            this.labelLayout.Text = ResourceLookup.CreateTimeout("", scanLabelTitle);

            // buttonBrowse
            this.buttonBrowse.Location = new System.Drawing.Point(397, 42);
            this.buttonBrowse.Name = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 18;
            this.buttonBrowse.Text = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.OnChooseFile);

            // panelSample
            this.panelSample.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSample.Controls.Add(this.layoutEditor);
            this.panelSample.Controls.Add(this.csvLayout);
            this.panelSample.Controls.Add(this.labelFile);
            this.panelSample.Location = new System.Drawing.Point(12, 70);
            this.panelSample.Name = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.panelSample.Size = new System.Drawing.Size(481, 336);
            this.panelSample.TabIndex = 28;
            this.panelSample.Visible = false;

            // layoutEditor
            this.layoutEditor.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", scanLabelTitle), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutEditor.Location = new System.Drawing.Point(6, 1);
            this.layoutEditor.Name = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.layoutEditor.Size = new System.Drawing.Size(458, 84);
            this.layoutEditor.TabIndex = 28;
            this.layoutEditor.SettingsChanged += new System.EventHandler(this.OnParsingCharacterChanged);

            // csvLayout
            this.csvLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.csvLayout.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", scanLabelTitle), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.csvLayout.CurrentField = null;
            this.csvLayout.Location = new System.Drawing.Point(23, 112);
            this.csvLayout.Name = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.csvLayout.SelectedField = null;
            this.csvLayout.Size = new System.Drawing.Size(437, 218);
            this.csvLayout.TabIndex = 27;

            // textBoxFile
            this.textBoxFile.Location = new System.Drawing.Point(96, 44);
            this.textBoxFile.Name = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.textBoxFile.ReadOnly = true;
            this.textBoxFile.Size = new System.Drawing.Size(295, 21);
            this.textBoxFile.TabIndex = 23;

            // CsvFileSettingsPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelPreview);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.labelOuterHelp);
            this.Controls.Add(this.labelLayout);
            this.Controls.Add(this.panelSample);
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", scanLabelTitle), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = ResourceLookup.CreateTimeout("", scanLabelTitle);
            this.Size = new System.Drawing.Size(493, 409);
            this.panelSample.ResumeLayout(false);
            this.panelSample.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
