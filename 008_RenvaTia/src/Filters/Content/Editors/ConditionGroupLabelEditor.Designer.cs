namespace RenvaTia.Filters.Content.Editors
{
    partial class ConditionGroupLabelEditor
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
            this.labelEquals = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelEquals
            // 
            this.labelEquals.AutoSize = true;
            this.labelEquals.ForeColor = System.Drawing.Color.DimGray;
            this.labelEquals.Location = new System.Drawing.Point(3, 6);
            this.labelEquals.Name = "labelEquals";
            this.labelEquals.Size = new System.Drawing.Size(272, 13);
            this.labelEquals.TabIndex = 0;
            this.labelEquals.Text = "When all of the following conditions are met";
            // 
            // ConditionGroupLabelEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelEquals);
            this.Name = "FilterGroupSummaryEditor";
            this.Size = new System.Drawing.Size(277, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelEquals;
    }
}
