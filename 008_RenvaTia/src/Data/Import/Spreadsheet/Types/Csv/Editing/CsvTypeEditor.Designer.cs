using Selteza.Shared.UI;
using RenvaTia.Data.Import.Spreadsheet.Editing;
using RenvaTia.UI.Controls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.Data.Import.Spreadsheet.Types.Csv.Editing
{
    public class CsvTypeEditor : UserControl
    {
        CsvSpreadsheetReader originalSource;
        CsvSpreadsheetReader editedSource;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public CsvTypeEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets whether the source editing buttons are visible
        /// </summary>
        public bool GetButtonsVisible()
        {
            return editButton.Visible;
        }

        /// <summary>
        /// Sets whether the source editing buttons are visible
        /// </summary>
        public void SetButtonsVisible(bool value)
        {
            showColumnButton.Visible = value;
            editButton.Visible = value;
        }

        /// <summary>
        /// Load the source to be edited
        /// </summary>
        public void LoadSource(CsvSpreadsheetReader source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            originalSource = source;
            editedSource = (CsvSpreadsheetReader) source.Clone();

            nameBox.Text = source.Name;
            columnCountBox.Text = string.Format("", source.GetFormat().GetColumns().Count);

            UpdateCsvOptionsDisplay();
            UpdateFieldDisplay();
            LoadMappings(editedSource);
        }

        /// <summary>
        /// Validate and save the changes back to the original source
        /// </summary>
        public bool ApplyChanges()
        {
            if (nameBox.Text.Trim().Length == 0)
            {
                MessageHelper.ShowError(this, "");
                return false;
            }

            if (!ValidateMappings(editedSource))
            {
                return false;
            }

            editedSource.Name = nameBox.Text.Trim();
            originalSource.LoadState(editedSource.SaveState());

            return true;
        }

        /// <summary>
        /// Create a page for each field group of the mapping
        /// </summary>
        private void LoadMappings(SpreadsheetMappingSource target)
        {
            document.GetPages().Clear();

            foreach (FieldGroup group in target.GetMapping().GetGroups())
            {
                AddGroupPage(group, target);
            }
        }

        /// <summary>
        /// Check the mapping of each page against the target
        /// </summary>
        private bool ValidateMappings(SpreadsheetMappingSource target)
        {
            foreach (Control control in document.GetPages().Cast<PagePanel>().Select(page => page.Controls[0]))
            {
                if (!((MappingEditor) control).Matches(target))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Show the current separator and quote settings
        /// </summary>
        private void UpdateCsvOptionsDisplay()
        {
            sourceControlBox.Text = string.Format("",
                CsvCharacterDescriptions.GetDescription(editedSource.GetFormat().GetSeparator()),
                CsvCharacterDescriptions.GetDescription(editedSource.GetFormat().GetQuoteCharacter()));
        }

        /// <summary>
        /// Show the current field definition settings
        /// </summary>
        private void UpdateFieldDisplay()
        {
            ImportFieldDefinition definition = editedSource.GetFieldDefinition();
            string text = "";

            if (definition.GetDisplayName() == "" && definition.GetDescription() == "" && definition.GetName() == "")
            {
                text = "";
            }
            else
            {
                text = string.Format("", definition.GetName(), definition.GetDisplayName(), definition.GetDescription());
            }

            text += string.Format("", definition.GetFormat() == SpreadsheetFieldFormat.Default ? "" : "");

            editingControlBox.Text = text;
        }

        /// <summary>
        /// Select the columns of the source
        /// </summary>
        private void OnClickShowColumns(object sender, EventArgs e)
        {
            if (!ValidateMappings(editedSource))
            {
                return;
            }

            using (CsvColumnsForm dlg = new CsvColumnsForm(editedSource.GetColumnMappings().GetSourceColumnNames()))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    editedSource.SetColumns(dlg.GetSelectedColumns());
                    LoadMappings(editedSource);
                }
            }
        }

        /// <summary>
        /// Edit the field definition settings
        /// </summary>
        private void OnClickEditType(object sender, EventArgs e)
        {
            using (SpreadsheetSettingsForm dlg = new SpreadsheetSettingsForm(editedSource.GetFieldDefinition()))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateFieldDisplay();
                }
            }
        }

        /// <summary>
        /// Edit the CSV options
        /// </summary>
        private void OnClickEditSourceDetails(object sender, EventArgs e)
        {
            using (CsvOptionsForm dlg = new CsvOptionsForm(editedSource.GetFormat()))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateCsvOptionsDisplay();
                }
            }
        }

        /// <summary>
        /// Add a page with a mapping editor for the given group
        /// </summary>
        private void AddGroupPage(FieldGroup group, SpreadsheetMappingSource target)
        {
            PagePanel page = new PagePanel(group.Name);
            document.GetPages().Add(page);

            page.BackColor = System.Drawing.Color.White;
            page.BorderStyle = BorderStyle.Fixed3D;

            MappingEditor editor = new MappingEditor();
            editor.Bind(group, target);
            editor.Dock = DockStyle.Fill;

            page.Controls.Add(editor);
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sourceNameLabel = new System.Windows.Forms.Label();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.sourceLabel = new System.Windows.Forms.Label();
            this.document = new RenvaTia.UI.Controls.PageNavigator();
            this.columnsDocument = new RenvaTia.UI.Controls.PagePanel();
            this.fieldPanel = new RenvaTia.Data.Import.Spreadsheet.Editing.MappingEditor();
            this.sourcePanelDocument = new RenvaTia.UI.Controls.PagePanel();
            this.testPanelDocument = new RenvaTia.UI.Controls.PagePanel();
            typeLabel = new System.Windows.Forms.Label();
            encodingLabel = new System.Windows.Forms.Label();
            dataSourceLabel = new System.Windows.Forms.Label();
            this.sourceControlBox = new System.Windows.Forms.TextBox();
            this.editingControlBox = new System.Windows.Forms.TextBox();
            columnsLabel = new System.Windows.Forms.Label();
            this.editButton = new System.Windows.Forms.Button();
            this.createSourceButton = new System.Windows.Forms.Button();
            this.showColumnButton = new System.Windows.Forms.Button();
            this.columnCountBox = new System.Windows.Forms.TextBox();
            this.document.SuspendLayout();
            this.columnsDocument.SuspendLayout();
            this.SuspendLayout();
            // 
            // sourceNameLabel
            // 
            this.sourceNameLabel.AutoSize = true;
            this.sourceNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourceNameLabel.Location = new System.Drawing.Point(4, 133);
            this.sourceNameLabel.Name = "sourceNameLabel";
            this.sourceNameLabel.Size = new System.Drawing.Size(106, 13);
            this.sourceNameLabel.TabIndex = 11;
            this.sourceNameLabel.Text = "File/Store Settings:";
            // 
            // nameBox
            // 
            this.nameBox.Location = new System.Drawing.Point(90, 27);
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(175, 21);
            this.nameBox.TabIndex = 10;
            // 
            // sourceLabel
            // 
            this.sourceLabel.AutoSize = true;
            this.sourceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourceLabel.Location = new System.Drawing.Point(6, 6);
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Size = new System.Drawing.Size(81, 13);
            this.sourceLabel.TabIndex = 9;
            this.sourceLabel.Text = "Source Details";
            // 
            // typeLabel
            // 
            typeLabel.AutoSize = true;
            typeLabel.Location = new System.Drawing.Point(18, 107);
            typeLabel.Name = "typeLabel";
            typeLabel.Size = new System.Drawing.Size(69, 13);
            typeLabel.TabIndex = 20;
            typeLabel.Text = "Import Logic:";
            // 
            // encodingLabel
            // 
            encodingLabel.AutoSize = true;
            encodingLabel.Location = new System.Drawing.Point(49, 30);
            encodingLabel.Name = "encodingLabel";
            encodingLabel.Size = new System.Drawing.Size(38, 13);
            encodingLabel.TabIndex = 22;
            encodingLabel.Text = "Name:";
            // 
            // dataSourceLabel
            // 
            dataSourceLabel.AutoSize = true;
            dataSourceLabel.Location = new System.Drawing.Point(25, 80);
            dataSourceLabel.Name = "dataSourceLabel";
            dataSourceLabel.Size = new System.Drawing.Size(62, 13);
            dataSourceLabel.TabIndex = 24;
            dataSourceLabel.Text = "Data Source:";
            // 
            // editingControlBox
            // 
            this.editingControlBox.Location = new System.Drawing.Point(90, 104);
            this.editingControlBox.Name = "editingControlBox";
            this.editingControlBox.ReadOnly = true;
            this.editingControlBox.Size = new System.Drawing.Size(297, 21);
            this.editingControlBox.TabIndex = 26;
            // 
            // sourceControlBox
            // 
            this.sourceControlBox.Location = new System.Drawing.Point(90, 77);
            this.sourceControlBox.Name = "sourceControlBox";
            this.sourceControlBox.ReadOnly = true;
            this.sourceControlBox.Size = new System.Drawing.Size(297, 21);
            this.sourceControlBox.TabIndex = 25;
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(393, 75);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(75, 23);
            this.editButton.TabIndex = 28;
            this.editButton.Text = "Edit...";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.OnClickEditSourceDetails);
            // 
            // createSourceButton
            // 
            this.createSourceButton.Location = new System.Drawing.Point(393, 102);
            this.createSourceButton.Name = "createSourceButton";
            this.createSourceButton.Size = new System.Drawing.Size(75, 23);
            this.createSourceButton.TabIndex = 29;
            this.createSourceButton.Text = "Edit...";
            this.createSourceButton.UseVisualStyleBackColor = true;
            this.createSourceButton.Click += new System.EventHandler(this.OnClickEditType);
            // 
            // columnsLabel
            // 
            columnsLabel.AutoSize = true;
            columnsLabel.Location = new System.Drawing.Point(2, 54);
            columnsLabel.Name = "columnsLabel";
            columnsLabel.Size = new System.Drawing.Size(85, 13);
            columnsLabel.TabIndex = 30;
            columnsLabel.Text = "Selected Fields:";
            // 
            // columnCountBox
            // 
            this.columnCountBox.Location = new System.Drawing.Point(90, 51);
            this.columnCountBox.Name = "columnCountBox";
            this.columnCountBox.ReadOnly = true;
            this.columnCountBox.Size = new System.Drawing.Size(216, 21);
            this.columnCountBox.TabIndex = 31;
            // 
            // showColumnButton
            // 
            this.showColumnButton.Location = new System.Drawing.Point(312, 49);
            this.showColumnButton.Name = "showColumnButton";
            this.showColumnButton.Size = new System.Drawing.Size(75, 23);
            this.showColumnButton.TabIndex = 32;
            this.showColumnButton.Text = "Edit...";
            this.showColumnButton.UseVisualStyleBackColor = true;
            this.showColumnButton.Click += new System.EventHandler(this.OnClickShowColumns);
            // 
            // document
            // 
            this.document.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.document.Controls.Add(this.columnsDocument);
            this.document.Controls.Add(this.sourcePanelDocument);
            this.document.Controls.Add(this.testPanelDocument);
            this.document.Location = new System.Drawing.Point(6, 150);
            this.document.Name = "document";
            this.document.SetSelectedIndex(0);
            this.document.Size = new System.Drawing.Size(626, 327);
            this.document.TabIndex = 8;
            // 
            // columnsDocument
            // 
            this.columnsDocument.BackColor = System.Drawing.Color.White;
            this.columnsDocument.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.columnsDocument.Controls.Add(this.fieldPanel);
            this.columnsDocument.Location = new System.Drawing.Point(153, 0);
            this.columnsDocument.Name = "columnsDocument";
            this.columnsDocument.Padding = new System.Windows.Forms.Padding(3);
            this.columnsDocument.Size = new System.Drawing.Size(473, 327);
            this.columnsDocument.TabIndex = 1;
            this.columnsDocument.Text = "Columns";
            // 
            // fieldPanel
            // 
            this.fieldPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fieldPanel.Location = new System.Drawing.Point(3, 3);
            this.fieldPanel.Name = "fieldSettingsControl";
            this.fieldPanel.Size = new System.Drawing.Size(463, 317);
            this.fieldPanel.TabIndex = 1;
            // 
            // sourcePanelDocument
            // 
            this.sourcePanelDocument.BackColor = System.Drawing.Color.White;
            this.sourcePanelDocument.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sourcePanelDocument.Location = new System.Drawing.Point(153, 0);
            this.sourcePanelDocument.Name = "renderedResult";
            this.sourcePanelDocument.Padding = new System.Windows.Forms.Padding(3);
            this.sourcePanelDocument.Size = new System.Drawing.Size(473, 327);
            this.sourcePanelDocument.TabIndex = 2;
            this.sourcePanelDocument.Text = "OnRenderActionResult";
            // 
            // testPanelDocument
            // 
            this.testPanelDocument.BackColor = System.Drawing.Color.White;
            this.testPanelDocument.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.testPanelDocument.Location = new System.Drawing.Point(153, 0);
            this.testPanelDocument.Name = "testPanelDocument";
            this.testPanelDocument.Padding = new System.Windows.Forms.Padding(3);
            this.testPanelDocument.Size = new System.Drawing.Size(473, 327);
            this.testPanelDocument.TabIndex = 5;
            this.testPanelDocument.Text = "Source";
            // 
            // CsvTypeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.showColumnButton);
            this.Controls.Add(this.columnCountBox);
            this.Controls.Add(columnsLabel);
            this.Controls.Add(this.createSourceButton);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.editingControlBox);
            this.Controls.Add(this.sourceControlBox);
            this.Controls.Add(dataSourceLabel);
            this.Controls.Add(encodingLabel);
            this.Controls.Add(typeLabel);
            this.Controls.Add(this.sourceNameLabel);
            this.Controls.Add(this.nameBox);
            this.Controls.Add(this.sourceLabel);
            this.Controls.Add(this.document);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CsvSettingsControl1";
            this.Size = new System.Drawing.Size(641, 483);
            this.document.ResumeLayout(false);
            this.columnsDocument.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label sourceNameLabel;
        private System.Windows.Forms.TextBox nameBox;
        private System.Windows.Forms.Label sourceLabel;
        private RenvaTia.UI.Controls.PageNavigator document;
        private RenvaTia.UI.Controls.PagePanel columnsDocument;
        private RenvaTia.UI.Controls.PagePanel sourcePanelDocument;
        private RenvaTia.UI.Controls.PagePanel testPanelDocument;
        private MappingEditor fieldPanel;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.Label encodingLabel;
        private System.Windows.Forms.Label dataSourceLabel;
        private System.Windows.Forms.TextBox sourceControlBox;
        private System.Windows.Forms.TextBox editingControlBox;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button createSourceButton;
        private System.Windows.Forms.Button showColumnButton;
        private System.Windows.Forms.TextBox columnCountBox;
        private System.Windows.Forms.Label columnsLabel;
    }
}
