namespace RenvaTia.Templates.Media
{
    using System.Windows.Forms;

    public class MarginSettingsEditor : UserControl
    {
        private System.ComponentModel.IContainer components;
        private GroupBox marginsGroup;
        private Label labelBottomRight;
        private Label labelBottomRightUnit;
        private NumericUpDown bottomRightMargin;
        private NumericUpDown bottomLeftMargin;
        private Label labelBottomLeftUnit;
        private Label labelBottomLeft;
        private Label labelTopRight;
        private Label labelTopRightUnit;
        private NumericUpDown topRightMargin;
        private NumericUpDown topLeftMargin;
        private Label labelTopLeftUnit;
        private Label labelTopLeft;
        private GroupBox sizeGroup;
        private MediaSizePicker mediaSizePicker;

        public MarginSettingsEditor()
        {
            this.InitializeComponent();
        }

        public double GetPreviewFirstValue()
        {
            return this.mediaSizePicker.WidthValue;
        }

        public void SetPreviewFirstValue(double value)
        {
            this.mediaSizePicker.WidthValue = value;
        }

        public double GetPreviewSecondValue()
        {
            return this.mediaSizePicker.HeightValue;
        }

        public void SetPreviewSecondValue(double value)
        {
            this.mediaSizePicker.HeightValue = value;
        }

        public double GetTopLeftMargin()
        {
            return (double)this.topLeftMargin.Value;
        }

        public void SetTopLeftMargin(double value)
        {
            this.topLeftMargin.Value = (decimal)value;
        }

        public double GetTopRightMargin()
        {
            return (double)this.topRightMargin.Value;
        }

        public void SetTopRightMargin(double value)
        {
            this.topRightMargin.Value = (decimal)value;
        }

        public double GetBottomLeftMargin()
        {
            return (double)this.bottomLeftMargin.Value;
        }

        public void SetBottomLeftMargin(double value)
        {
            this.bottomLeftMargin.Value = (decimal)value;
        }

        public double GetBottomRightMargin()
        {
            return (double)this.bottomRightMargin.Value;
        }

        public void SetBottomRightMargin(double value)
        {
            this.bottomRightMargin.Value = (decimal)value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            int resourceIndex = 0;
            this.marginsGroup = new GroupBox();
            this.labelBottomRight = new Label();
            this.labelBottomRightUnit = new Label();
            this.bottomRightMargin = new NumericUpDown();
            this.bottomLeftMargin = new NumericUpDown();
            this.labelBottomLeftUnit = new Label();
            this.labelBottomLeft = new Label();
            this.labelTopRight = new Label();
            this.labelTopRightUnit = new Label();
            this.topRightMargin = new NumericUpDown();
            this.topLeftMargin = new NumericUpDown();
            this.labelTopLeftUnit = new Label();
            this.labelTopLeft = new Label();
            this.sizeGroup = new GroupBox();
            this.mediaSizePicker = new MediaSizePicker();
            this.marginsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.bottomRightMargin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bottomLeftMargin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.topRightMargin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.topLeftMargin).BeginInit();
            this.sizeGroup.SuspendLayout();
            this.SuspendLayout();

            this.marginsGroup.Controls.Add(this.labelBottomRight);
            this.marginsGroup.Controls.Add(this.labelBottomRightUnit);
            this.marginsGroup.Controls.Add(this.bottomRightMargin);
            this.marginsGroup.Controls.Add(this.bottomLeftMargin);
            this.marginsGroup.Controls.Add(this.labelBottomLeftUnit);
            this.marginsGroup.Controls.Add(this.labelBottomLeft);
            this.marginsGroup.Controls.Add(this.labelTopRight);
            this.marginsGroup.Controls.Add(this.labelTopRightUnit);
            this.marginsGroup.Controls.Add(this.topRightMargin);
            this.marginsGroup.Controls.Add(this.topLeftMargin);
            this.marginsGroup.Controls.Add(this.labelTopLeftUnit);
            this.marginsGroup.Controls.Add(this.labelTopLeft);
            this.marginsGroup.Location = new System.Drawing.Point(0x3, 100);
            this.marginsGroup.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.marginsGroup.Size = new System.Drawing.Size(0x138, 0x54);
            this.marginsGroup.TabIndex = 1;
            this.marginsGroup.TabStop = false;
            this.marginsGroup.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelBottomRight.Location = new System.Drawing.Point(0xa2, 0x36);
            this.labelBottomRight.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelBottomRight.Size = new System.Drawing.Size(0x30, 0x10);
            this.labelBottomRight.TabIndex = 9;
            this.labelBottomRight.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelBottomRightUnit.Location = new System.Drawing.Point(270, 0x34);
            this.labelBottomRightUnit.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelBottomRightUnit.Size = new System.Drawing.Size(8, 12);
            this.labelBottomRightUnit.TabIndex = 0;
            this.labelBottomRightUnit.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.bottomRightMargin.DecimalPlaces = 2;
            this.bottomRightMargin.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.bottomRightMargin.Location = new System.Drawing.Point(0xd6, 0x34);
            this.bottomRightMargin.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.bottomRightMargin.Size = new System.Drawing.Size(0x38, 0x15);
            this.bottomRightMargin.TabIndex = 11;
            this.bottomRightMargin.Value = new decimal(new int[] { 0x4b, 0, 0, 0x20000 });
            this.bottomLeftMargin.DecimalPlaces = 2;
            this.bottomLeftMargin.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.bottomLeftMargin.Location = new System.Drawing.Point(0x42, 0x34);
            this.bottomLeftMargin.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.bottomLeftMargin.Size = new System.Drawing.Size(0x38, 0x15);
            this.bottomLeftMargin.TabIndex = 7;
            this.bottomLeftMargin.Value = new decimal(new int[] { 0x41, 0, 0, 0x20000 });
            this.labelBottomLeftUnit.Location = new System.Drawing.Point(0x7a, 0x34);
            this.labelBottomLeftUnit.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelBottomLeftUnit.Size = new System.Drawing.Size(8, 12);
            this.labelBottomLeftUnit.TabIndex = 8;
            this.labelBottomLeftUnit.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelBottomLeft.Location = new System.Drawing.Point(0x22, 0x36);
            this.labelBottomLeft.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelBottomLeft.Size = new System.Drawing.Size(0x24, 14);
            this.labelBottomLeft.TabIndex = 6;
            this.labelBottomLeft.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelTopRight.Location = new System.Drawing.Point(0xac, 0x18);
            this.labelTopRight.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelTopRight.Size = new System.Drawing.Size(0x22, 0x10);
            this.labelTopRight.TabIndex = 3;
            this.labelTopRight.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelTopRightUnit.Location = new System.Drawing.Point(270, 0x16);
            this.labelTopRightUnit.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelTopRightUnit.Size = new System.Drawing.Size(8, 12);
            this.labelTopRightUnit.TabIndex = 5;
            this.labelTopRightUnit.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.topRightMargin.DecimalPlaces = 2;
            this.topRightMargin.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.topRightMargin.Location = new System.Drawing.Point(0xd6, 0x16);
            this.topRightMargin.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.topRightMargin.Size = new System.Drawing.Size(0x38, 0x15);
            this.topRightMargin.TabIndex = 4;
            this.topRightMargin.Value = new decimal(new int[] { 0x4b, 0, 0, 0x20000 });
            this.topLeftMargin.DecimalPlaces = 2;
            this.topLeftMargin.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.topLeftMargin.Location = new System.Drawing.Point(0x42, 0x16);
            this.topLeftMargin.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.topLeftMargin.Size = new System.Drawing.Size(0x38, 0x15);
            this.topLeftMargin.TabIndex = 1;
            this.topLeftMargin.Value = new decimal(new int[] { 0x41, 0, 0, 0x20000 });
            this.labelTopLeftUnit.Location = new System.Drawing.Point(0x7a, 0x16);
            this.labelTopLeftUnit.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelTopLeftUnit.Size = new System.Drawing.Size(8, 12);
            this.labelTopLeftUnit.TabIndex = 2;
            this.labelTopLeftUnit.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelTopLeft.Location = new System.Drawing.Point(0x22, 0x18);
            this.labelTopLeft.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.labelTopLeft.Size = new System.Drawing.Size(0x24, 14);
            this.labelTopLeft.TabIndex = 0;
            this.labelTopLeft.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.sizeGroup.Controls.Add(this.mediaSizePicker);
            this.sizeGroup.Location = new System.Drawing.Point(3, 3);
            this.sizeGroup.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.sizeGroup.Size = new System.Drawing.Size(0x138, 90);
            this.sizeGroup.TabIndex = 0;
            this.sizeGroup.TabStop = false;
            this.sizeGroup.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.mediaSizePicker.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.mediaSizePicker.Location = new System.Drawing.Point(6, 20);
            this.mediaSizePicker.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.mediaSizePicker.HeightValue = 11d;
            this.mediaSizePicker.WidthValue = 8.5;
            this.mediaSizePicker.Size = new System.Drawing.Size(300, 0x3f);
            this.mediaSizePicker.TabIndex = 0;
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            
            this.Controls.Add(this.marginsGroup);
            this.Controls.Add(this.sizeGroup);
            this.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", resourceIndex);
            this.Size = new System.Drawing.Size(0x146, 0xc0);
            
            this.marginsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.bottomRightMargin).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bottomLeftMargin).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.topRightMargin).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.topLeftMargin).EndInit();
            this.sizeGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
