namespace RenvaTia.Filters.Content.Editors.ValueEditors.UI
{
    /// <summary>
    /// Editor control for selecting multiple checks
    /// </summary>
    public partial class CheckableValueDropDown<T>
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkboxPanel = new System.Windows.Forms.Panel();
            this.selectAllLabel = new System.Windows.Forms.Label();
            this.spacerLabel = new System.Windows.Forms.Label();
            this.clearAllLabel = new System.Windows.Forms.Label();
            this.checkboxPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // checkboxPanel
            //
            this.checkboxPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkboxPanel.Controls.Add(this.selectAllLabel);
            this.checkboxPanel.Controls.Add(this.spacerLabel);
            this.checkboxPanel.Controls.Add(this.clearAllLabel);
            this.checkboxPanel.Location = new System.Drawing.Point(0, 0);
            this.checkboxPanel.Name = "checkboxPanel";
            this.checkboxPanel.Size = new System.Drawing.Size(130, 306);
            this.checkboxPanel.TabIndex = 7;
            this.checkboxPanel.Visible = false;
            this.checkboxPanel.AutoScroll = true;
            //
            // selectAllLabel
            //
            this.selectAllLabel.AutoSize = true;
            this.selectAllLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.selectAllLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectAllLabel.ForeColor = System.Drawing.Color.Blue;
            this.selectAllLabel.Location = new System.Drawing.Point(3, 3);
            this.selectAllLabel.Name = "selectAllLabel";
            this.selectAllLabel.Size = new System.Drawing.Size(101, 13);
            this.selectAllLabel.TabIndex = 1;
            this.selectAllLabel.Text = "(select all)";
            this.selectAllLabel.Click += this.OnSelectAllClick;
            //
            // clearAllLabel
            //
            this.clearAllLabel.AutoSize = true;
            this.clearAllLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.clearAllLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearAllLabel.ForeColor = System.Drawing.Color.Blue;
            this.clearAllLabel.Location = new System.Drawing.Point(3, 26);
            this.clearAllLabel.Name = "clearAllLabel";
            this.clearAllLabel.Size = new System.Drawing.Size(103, 13);
            this.clearAllLabel.TabIndex = 1;
            this.clearAllLabel.Text = "(clear all)";
            this.clearAllLabel.Click += this.OnClearAllClick;
            //
            // CheckableValueDropDown
            //
            this.Controls.Add(this.checkboxPanel);
            this.Size = new System.Drawing.Size(316, 21);
            this.checkboxPanel.ResumeLayout(false);
            this.checkboxPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel checkboxPanel;
        private System.Windows.Forms.Label selectAllLabel;
        private System.Windows.Forms.Label spacerLabel;
        private System.Windows.Forms.Label clearAllLabel;
    }
}
