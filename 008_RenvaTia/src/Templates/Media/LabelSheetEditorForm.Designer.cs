using RenvaTia.Data.Utility;

namespace RenvaTia.Templates.Media
{
    partial class LabelSheetEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.groupBoxPaperSize = new System.Windows.Forms.GroupBox();
            this.groupBoxLabelSize = new System.Windows.Forms.GroupBox();
            this.labelWidthUnits = new System.Windows.Forms.Label();
            this.labelHeightUnits = new System.Windows.Forms.Label();
            this.labelWidth = new System.Windows.Forms.NumericUpDown();
            this.labelHeight = new System.Windows.Forms.NumericUpDown();
            this.labelLabelWidth = new System.Windows.Forms.Label();
            this.labelLabelHeight = new System.Windows.Forms.Label();
            this.groupBoxSpacing = new System.Windows.Forms.GroupBox();
            this.labelVerticalSpacing = new System.Windows.Forms.Label();
            this.labelHorizontalSpacing = new System.Windows.Forms.Label();
            this.verticalSpacing = new System.Windows.Forms.NumericUpDown();
            this.horizontalSpacing = new System.Windows.Forms.NumericUpDown();
            this.verticalSpacingUnits = new System.Windows.Forms.Label();
            this.horizontalSpacingUnits = new System.Windows.Forms.Label();
            this.groupBoxLayout = new System.Windows.Forms.GroupBox();
            this.rows = new System.Windows.Forms.NumericUpDown();
            this.columns = new System.Windows.Forms.NumericUpDown();
            this.labelRows = new System.Windows.Forms.Label();
            this.labelColumns = new System.Windows.Forms.Label();
            this.groupBoxMargins = new System.Windows.Forms.GroupBox();
            this.marginLeftUnits = new System.Windows.Forms.Label();
            this.marginTopUnits = new System.Windows.Forms.Label();
            this.marginLeft = new System.Windows.Forms.NumericUpDown();
            this.marginTop = new System.Windows.Forms.NumericUpDown();
            this.labelMarginLeft = new System.Windows.Forms.Label();
            this.labelMarginTop = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.paperSize = new RenvaTia.Templates.Media.MediaSizePicker();
            this.fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.groupBoxPaperSize.SuspendLayout();
            this.groupBoxLabelSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.labelWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.labelHeight)).BeginInit();
            this.groupBoxSpacing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.verticalSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.horizontalSpacing)).BeginInit();
            this.groupBoxLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.rows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.columns)).BeginInit();
            this.groupBoxMargins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.marginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.marginTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.fieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            //
            // ok
            //
            this.ok.Location = new System.Drawing.Point(185, 320);
            this.ok.Name = "";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 7;
            this.ok.Text = "";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.OnOK);
            //
            // cancel
            //
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(266, 320);
            this.cancel.Name = "";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 8;
            this.cancel.Text = "";
            this.cancel.UseVisualStyleBackColor = true;
            //
            // groupBoxPaperSize
            //
            this.groupBoxPaperSize.Controls.Add(this.paperSize);
            this.groupBoxPaperSize.Location = new System.Drawing.Point(11, 39);
            this.groupBoxPaperSize.Name = "";
            this.groupBoxPaperSize.Size = new System.Drawing.Size(330, 82);
            this.groupBoxPaperSize.TabIndex = 2;
            this.groupBoxPaperSize.TabStop = false;
            this.groupBoxPaperSize.Text = "";
            //
            // groupBoxLabelSize
            //
            this.groupBoxLabelSize.Controls.Add(this.labelWidthUnits);
            this.groupBoxLabelSize.Controls.Add(this.labelHeightUnits);
            this.groupBoxLabelSize.Controls.Add(this.labelWidth);
            this.groupBoxLabelSize.Controls.Add(this.labelHeight);
            this.groupBoxLabelSize.Controls.Add(this.labelLabelWidth);
            this.groupBoxLabelSize.Controls.Add(this.labelLabelHeight);
            this.groupBoxLabelSize.Location = new System.Drawing.Point(181, 129);
            this.groupBoxLabelSize.Name = "";
            this.groupBoxLabelSize.Size = new System.Drawing.Size(160, 82);
            this.groupBoxLabelSize.TabIndex = 4;
            this.groupBoxLabelSize.TabStop = false;
            this.groupBoxLabelSize.Text = "";
            //
            // labelWidthUnits
            //
            this.labelWidthUnits.Location = new System.Drawing.Point(138, 52);
            this.labelWidthUnits.Name = "";
            this.labelWidthUnits.Size = new System.Drawing.Size(14, 18);
            this.labelWidthUnits.TabIndex = 5;
            this.labelWidthUnits.Text = "";
            //
            // labelHeightUnits
            //
            this.labelHeightUnits.Location = new System.Drawing.Point(138, 26);
            this.labelHeightUnits.Name = "";
            this.labelHeightUnits.Size = new System.Drawing.Size(14, 18);
            this.labelHeightUnits.TabIndex = 2;
            this.labelHeightUnits.Text = "";
            //
            // labelWidth
            //
            this.labelWidth.DecimalPlaces = 2;
            this.labelWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.labelWidth.Location = new System.Drawing.Point(84, 48);
            this.labelWidth.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.labelWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.labelWidth.Name = "";
            this.labelWidth.Size = new System.Drawing.Size(54, 21);
            this.labelWidth.TabIndex = 4;
            this.labelWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            //
            // labelHeight
            //
            this.labelHeight.DecimalPlaces = 2;
            this.labelHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.labelHeight.Location = new System.Drawing.Point(84, 22);
            this.labelHeight.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.labelHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.labelHeight.Name = "";
            this.labelHeight.Size = new System.Drawing.Size(54, 21);
            this.labelHeight.TabIndex = 1;
            this.labelHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            //
            // labelLabelWidth
            //
            this.labelLabelWidth.Location = new System.Drawing.Point(12, 50);
            this.labelLabelWidth.Name = "";
            this.labelLabelWidth.Size = new System.Drawing.Size(70, 14);
            this.labelLabelWidth.TabIndex = 3;
            this.labelLabelWidth.Text = "";
            //
            // labelLabelHeight
            //
            this.labelLabelHeight.Location = new System.Drawing.Point(12, 24);
            this.labelLabelHeight.Name = "";
            this.labelLabelHeight.Size = new System.Drawing.Size(74, 18);
            this.labelLabelHeight.TabIndex = 0;
            this.labelLabelHeight.Text = "";
            //
            // groupBoxSpacing
            //
            this.groupBoxSpacing.Controls.Add(this.labelVerticalSpacing);
            this.groupBoxSpacing.Controls.Add(this.labelHorizontalSpacing);
            this.groupBoxSpacing.Controls.Add(this.verticalSpacing);
            this.groupBoxSpacing.Controls.Add(this.horizontalSpacing);
            this.groupBoxSpacing.Controls.Add(this.verticalSpacingUnits);
            this.groupBoxSpacing.Controls.Add(this.horizontalSpacingUnits);
            this.groupBoxSpacing.Location = new System.Drawing.Point(11, 223);
            this.groupBoxSpacing.Name = "";
            this.groupBoxSpacing.Size = new System.Drawing.Size(160, 82);
            this.groupBoxSpacing.TabIndex = 5;
            this.groupBoxSpacing.TabStop = false;
            this.groupBoxSpacing.Text = "";
            //
            // labelVerticalSpacing
            //
            this.labelVerticalSpacing.Location = new System.Drawing.Point(12, 24);
            this.labelVerticalSpacing.Name = "";
            this.labelVerticalSpacing.Size = new System.Drawing.Size(58, 18);
            this.labelVerticalSpacing.TabIndex = 0;
            this.labelVerticalSpacing.Text = "";
            //
            // labelHorizontalSpacing
            //
            this.labelHorizontalSpacing.Location = new System.Drawing.Point(12, 50);
            this.labelHorizontalSpacing.Name = "";
            this.labelHorizontalSpacing.Size = new System.Drawing.Size(62, 14);
            this.labelHorizontalSpacing.TabIndex = 3;
            this.labelHorizontalSpacing.Text = "";
            //
            // verticalSpacing
            //
            this.verticalSpacing.DecimalPlaces = 2;
            this.verticalSpacing.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.verticalSpacing.Location = new System.Drawing.Point(84, 24);
            this.verticalSpacing.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.verticalSpacing.Name = "";
            this.verticalSpacing.Size = new System.Drawing.Size(54, 21);
            this.verticalSpacing.TabIndex = 1;
            //
            // horizontalSpacing
            //
            this.horizontalSpacing.DecimalPlaces = 2;
            this.horizontalSpacing.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.horizontalSpacing.Location = new System.Drawing.Point(84, 50);
            this.horizontalSpacing.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.horizontalSpacing.Name = "";
            this.horizontalSpacing.Size = new System.Drawing.Size(54, 21);
            this.horizontalSpacing.TabIndex = 4;
            //
            // verticalSpacingUnits
            //
            this.verticalSpacingUnits.Location = new System.Drawing.Point(138, 26);
            this.verticalSpacingUnits.Name = "";
            this.verticalSpacingUnits.Size = new System.Drawing.Size(10, 18);
            this.verticalSpacingUnits.TabIndex = 2;
            this.verticalSpacingUnits.Text = "";
            //
            // horizontalSpacingUnits
            //
            this.horizontalSpacingUnits.Location = new System.Drawing.Point(138, 50);
            this.horizontalSpacingUnits.Name = "";
            this.horizontalSpacingUnits.Size = new System.Drawing.Size(12, 18);
            this.horizontalSpacingUnits.TabIndex = 5;
            this.horizontalSpacingUnits.Text = "";
            //
            // groupBoxLayout
            //
            this.groupBoxLayout.Controls.Add(this.rows);
            this.groupBoxLayout.Controls.Add(this.columns);
            this.groupBoxLayout.Controls.Add(this.labelRows);
            this.groupBoxLayout.Controls.Add(this.labelColumns);
            this.groupBoxLayout.Location = new System.Drawing.Point(181, 223);
            this.groupBoxLayout.Name = "";
            this.groupBoxLayout.Size = new System.Drawing.Size(160, 82);
            this.groupBoxLayout.TabIndex = 6;
            this.groupBoxLayout.TabStop = false;
            this.groupBoxLayout.Text = "";
            //
            // rows
            //
            this.rows.Location = new System.Drawing.Point(84, 48);
            this.rows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rows.Name = "";
            this.rows.Size = new System.Drawing.Size(54, 21);
            this.rows.TabIndex = 3;
            this.rows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // columns
            //
            this.columns.Location = new System.Drawing.Point(84, 22);
            this.columns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.columns.Name = "";
            this.columns.Size = new System.Drawing.Size(54, 21);
            this.columns.TabIndex = 1;
            this.columns.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // labelRows
            //
            this.labelRows.Location = new System.Drawing.Point(12, 50);
            this.labelRows.Name = "";
            this.labelRows.Size = new System.Drawing.Size(48, 14);
            this.labelRows.TabIndex = 2;
            this.labelRows.Text = "";
            //
            // labelColumns
            //
            this.labelColumns.Location = new System.Drawing.Point(12, 24);
            this.labelColumns.Name = "";
            this.labelColumns.Size = new System.Drawing.Size(74, 18);
            this.labelColumns.TabIndex = 0;
            this.labelColumns.Text = "";
            //
            // groupBoxMargins
            //
            this.groupBoxMargins.Controls.Add(this.marginLeftUnits);
            this.groupBoxMargins.Controls.Add(this.marginTopUnits);
            this.groupBoxMargins.Controls.Add(this.marginLeft);
            this.groupBoxMargins.Controls.Add(this.marginTop);
            this.groupBoxMargins.Controls.Add(this.labelMarginLeft);
            this.groupBoxMargins.Controls.Add(this.labelMarginTop);
            this.groupBoxMargins.Location = new System.Drawing.Point(11, 129);
            this.groupBoxMargins.Name = "";
            this.groupBoxMargins.Size = new System.Drawing.Size(160, 82);
            this.groupBoxMargins.TabIndex = 3;
            this.groupBoxMargins.TabStop = false;
            this.groupBoxMargins.Text = "";
            //
            // marginLeftUnits
            //
            this.marginLeftUnits.Location = new System.Drawing.Point(138, 50);
            this.marginLeftUnits.Name = "";
            this.marginLeftUnits.Size = new System.Drawing.Size(14, 18);
            this.marginLeftUnits.TabIndex = 11;
            this.marginLeftUnits.Text = "";
            //
            // marginTopUnits
            //
            this.marginTopUnits.Location = new System.Drawing.Point(138, 26);
            this.marginTopUnits.Name = "";
            this.marginTopUnits.Size = new System.Drawing.Size(14, 18);
            this.marginTopUnits.TabIndex = 10;
            this.marginTopUnits.Text = "";
            //
            // marginLeft
            //
            this.marginLeft.DecimalPlaces = 2;
            this.marginLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.marginLeft.Location = new System.Drawing.Point(84, 48);
            this.marginLeft.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.marginLeft.Name = "";
            this.marginLeft.Size = new System.Drawing.Size(54, 21);
            this.marginLeft.TabIndex = 3;
            //
            // marginTop
            //
            this.marginTop.DecimalPlaces = 2;
            this.marginTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.marginTop.Location = new System.Drawing.Point(84, 22);
            this.marginTop.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.marginTop.Name = "";
            this.marginTop.Size = new System.Drawing.Size(54, 21);
            this.marginTop.TabIndex = 1;
            //
            // labelMarginLeft
            //
            this.labelMarginLeft.Location = new System.Drawing.Point(12, 50);
            this.labelMarginLeft.Name = "";
            this.labelMarginLeft.Size = new System.Drawing.Size(36, 14);
            this.labelMarginLeft.TabIndex = 2;
            this.labelMarginLeft.Text = "";
            //
            // labelMarginTop
            //
            this.labelMarginTop.Location = new System.Drawing.Point(12, 24);
            this.labelMarginTop.Name = "";
            this.labelMarginTop.Size = new System.Drawing.Size(32, 18);
            this.labelMarginTop.TabIndex = 0;
            this.labelMarginTop.Text = "";
            //
            // labelName
            //
            this.labelName.Location = new System.Drawing.Point(11, 12);
            this.labelName.Name = "";
            this.labelName.Size = new System.Drawing.Size(70, 14);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "";
            //
            // name
            //
            this.name.Location = new System.Drawing.Point(80, 9);
            this.fieldLengthProvider.SetMaxLengthSource(this.name, EntityFieldLengthSource.LabelSheetName);
            this.name.Name = "";
            this.name.Size = new System.Drawing.Size(184, 21);
            this.name.TabIndex = 1;
            //
            // paperSize
            //
            this.paperSize.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.paperSize.Location = new System.Drawing.Point(10, 18);
            this.paperSize.Name = "";
            this.paperSize.HeightValue = 11D;
            this.paperSize.WidthValue = 8.5D;
            this.paperSize.Size = new System.Drawing.Size(312, 63);
            this.paperSize.TabIndex = 0;
            //
            // LabelSheetEditorForm
            //
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(353, 356);
            this.Controls.Add(this.name);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.groupBoxPaperSize);
            this.Controls.Add(this.groupBoxLabelSize);
            this.Controls.Add(this.groupBoxSpacing);
            this.Controls.Add(this.groupBoxLayout);
            this.Controls.Add(this.groupBoxMargins);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.OnLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.groupBoxPaperSize.ResumeLayout(false);
            this.groupBoxLabelSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.labelWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.labelHeight)).EndInit();
            this.groupBoxSpacing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.verticalSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.horizontalSpacing)).EndInit();
            this.groupBoxLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.rows)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.columns)).EndInit();
            this.groupBoxMargins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.marginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.marginTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.GroupBox groupBoxPaperSize;
        private System.Windows.Forms.GroupBox groupBoxLabelSize;
        private System.Windows.Forms.Label labelWidthUnits;
        private System.Windows.Forms.Label labelHeightUnits;
        private System.Windows.Forms.NumericUpDown labelWidth;
        private System.Windows.Forms.NumericUpDown labelHeight;
        private System.Windows.Forms.Label labelLabelWidth;
        private System.Windows.Forms.Label labelLabelHeight;
        private System.Windows.Forms.GroupBox groupBoxSpacing;
        private System.Windows.Forms.Label labelVerticalSpacing;
        private System.Windows.Forms.Label labelHorizontalSpacing;
        private System.Windows.Forms.NumericUpDown verticalSpacing;
        private System.Windows.Forms.NumericUpDown horizontalSpacing;
        private System.Windows.Forms.Label verticalSpacingUnits;
        private System.Windows.Forms.Label horizontalSpacingUnits;
        private System.Windows.Forms.GroupBox groupBoxLayout;
        private System.Windows.Forms.NumericUpDown rows;
        private System.Windows.Forms.NumericUpDown columns;
        private System.Windows.Forms.Label labelRows;
        private System.Windows.Forms.Label labelColumns;
        private System.Windows.Forms.GroupBox groupBoxMargins;
        private System.Windows.Forms.Label marginLeftUnits;
        private System.Windows.Forms.Label marginTopUnits;
        private System.Windows.Forms.NumericUpDown marginLeft;
        private System.Windows.Forms.NumericUpDown marginTop;
        private System.Windows.Forms.Label labelMarginLeft;
        private System.Windows.Forms.Label labelMarginTop;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox name;
        private MediaSizePicker paperSize;
        private FieldLengthProvider fieldLengthProvider;
    }
}
