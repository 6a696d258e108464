namespace RenvaTia.Filters.Controls
{
    partial class FilterToggleControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.gridTypeLabel = new System.Windows.Forms.Label();
            this.freezeAllRadio = new System.Windows.Forms.RadioButton();
            this.freezeSelectedRadio = new System.Windows.Forms.RadioButton();
            this.dependantOptions = new System.Windows.Forms.Panel();
            this.displayColumns = new RenvaTia.Data.Grid.Columns.ColumnLayoutEditor();
            this.dependantOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridTypeLabel
            // 
            this.gridTypeLabel.AutoSize = true;
            this.gridTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridTypeLabel.Location = new System.Drawing.Point(5, 3);
            this.gridTypeLabel.Name = "gridTypeLabel";
            this.gridTypeLabel.Size = new System.Drawing.Size(94, 13);
            this.gridTypeLabel.TabIndex = 0;
            this.gridTypeLabel.Text = "Filtered order list";
            // 
            // freezeAllRadio
            // 
            this.freezeAllRadio.AutoSize = true;
            this.freezeAllRadio.Location = new System.Drawing.Point(16, 41);
            this.freezeAllRadio.Name = "freezeAllRadio";
            this.freezeAllRadio.Size = new System.Drawing.Size(199, 17);
            this.freezeAllRadio.TabIndex = 2;
            this.freezeAllRadio.Text = "All related orders for selected records";
            this.freezeAllRadio.UseVisualStyleBackColor = true;
            // 
            // freezeSelectedRadio
            // 
            this.freezeSelectedRadio.AutoSize = true;
            this.freezeSelectedRadio.Location = new System.Drawing.Point(16, 20);
            this.freezeSelectedRadio.Name = "freezeSelectedRadio";
            this.freezeSelectedRadio.Size = new System.Drawing.Size(205, 17);
            this.freezeSelectedRadio.TabIndex = 1;
            this.freezeSelectedRadio.Text = "Only matching related orders listed";
            this.freezeSelectedRadio.UseVisualStyleBackColor = true;
            // 
            // dependantOptions
            // 
            this.dependantOptions.Controls.Add(this.gridTypeLabel);
            this.dependantOptions.Controls.Add(this.freezeSelectedRadio);
            this.dependantOptions.Controls.Add(this.freezeAllRadio);
            this.dependantOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.dependantOptions.Location = new System.Drawing.Point(0, 0);
            this.dependantOptions.Name = "dependantOptions";
            this.dependantOptions.Size = new System.Drawing.Size(344, 63);
            this.dependantOptions.TabIndex = 0;
            // 
            // customGridColumns
            // 
            this.displayColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.displayColumns.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.displayColumns.Location = new System.Drawing.Point(0, 63);
            this.displayColumns.MinimumSize = new System.Drawing.Size(344, 200);
            this.displayColumns.Name = "customGridColumns";
            this.displayColumns.Size = new System.Drawing.Size(344, 284);
            this.displayColumns.TabIndex = 1;
            // 
            // FilterToggleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.displayColumns);
            this.Controls.Add(this.dependantOptions);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(344, 270);
            this.Name = "SelectionDependentOrderFilterControl";
            this.Size = new System.Drawing.Size(344, 347);
            this.dependantOptions.ResumeLayout(false);
            this.dependantOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label gridTypeLabel;
        private System.Windows.Forms.RadioButton freezeAllRadio;
        private System.Windows.Forms.RadioButton freezeSelectedRadio;
        private RenvaTia.Data.Grid.Columns.ColumnLayoutEditor displayColumns;
        private System.Windows.Forms.Panel dependantOptions;
    }
}
