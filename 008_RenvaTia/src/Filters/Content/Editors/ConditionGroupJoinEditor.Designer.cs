namespace RenvaTia.Filters.Content.Editors
{
    partial class ConditionGroupJoinEditor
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
            this.labelPrefix = new System.Windows.Forms.Label();
            this.comboJoinType = new RenvaTia.Filters.Content.Editors.EnumSelectorLabel();
            this.SuspendLayout();
            // 
            // labelEquals
            // 
            this.labelEquals.ForeColor = System.Drawing.Color.DimGray;
            this.labelEquals.Location = new System.Drawing.Point(40, 5);
            this.labelEquals.Name = "labelEquals";
            this.labelEquals.Size = new System.Drawing.Size(174, 18);
            this.labelEquals.TabIndex = 2;
            this.labelEquals.Text = "";
            // 
            // labelPrefix
            // 
            this.labelPrefix.ForeColor = System.Drawing.Color.DimGray;
            this.labelPrefix.Location = new System.Drawing.Point(3, 5);
            this.labelPrefix.Name = "labelPrefix";
            this.labelPrefix.Size = new System.Drawing.Size(16, 16);
            this.labelPrefix.TabIndex = 0;
            this.labelPrefix.Text = "";
            // 
            // comboJoinType
            // 
            this.comboJoinType.AutoSize = true;
            this.comboJoinType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboJoinType.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboJoinType.ForeColor = System.Drawing.Color.Red;
            this.comboJoinType.SetTone(RenvaTia.Filters.Content.Editors.LabelColorKind.Red);
            this.comboJoinType.Location = new System.Drawing.Point(16, 5);
            this.comboJoinType.Name = "comboJoinType";
            this.comboJoinType.Size = new System.Drawing.Size(17, 13);
            this.comboJoinType.TabIndex = 1;
            this.comboJoinType.Text = "";
            this.comboJoinType.AddValueChanged(new System.EventHandler(this.OnChangeJoinType));
            // 
            // ConditionGroupJoinEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboJoinType);
            this.Controls.Add(this.labelEquals);
            this.Controls.Add(this.labelPrefix);
            this.Name = "ConditionGroupJoinEditor";
            this.Size = new System.Drawing.Size(279, 26);
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelEquals;
        private System.Windows.Forms.Label labelPrefix;
        private RenvaTia.Filters.Content.Editors.EnumSelectorLabel comboJoinType;
    }
}
