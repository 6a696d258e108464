namespace RenvaTia.Filters.Content.Editors
{
    partial class ConditionElementContainer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionElementContainer));
            this.toolStripDelete = new System.Windows.Forms.ToolStrip();
            this.buttonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSelect = new System.Windows.Forms.ToolStrip();
            this.buttonInsert = new System.Windows.Forms.ToolStripButton();
            this.buttonBranch = new System.Windows.Forms.ToolStripButton();
            this.toolStripDelete.SuspendLayout();
            this.toolStripSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.BackColor = System.Drawing.Color.Transparent;
            this.toolStripDelete.CanOverflow = false;
            this.toolStripDelete.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripDelete.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripDelete.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonDelete});
            this.toolStripDelete.Location = new System.Drawing.Point(0, 0);
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripDelete.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripDelete.Size = new System.Drawing.Size(25, 25);
            this.toolStripDelete.Stretch = true;
            this.toolStripDelete.TabIndex = 0;
            // 
            // buttonDelete
            // 
            this.buttonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDelete.Image = RenvaTia.Properties.Resources.delete16;
            this.buttonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(23, 22);
            this.buttonDelete.Text = "";
            this.buttonDelete.Click += new System.EventHandler(this.OnClickDelete);
            // 
            // toolStripSelect
            // 
            this.toolStripSelect.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSelect.CanOverflow = false;
            this.toolStripSelect.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSelect.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripSelect.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonBranch,
            this.buttonInsert});
            this.toolStripSelect.Location = new System.Drawing.Point(177, 1);
            this.toolStripSelect.Name = "toolStripSelect";
            this.toolStripSelect.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripSelect.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripSelect.Size = new System.Drawing.Size(79, 25);
            this.toolStripSelect.Stretch = true;
            this.toolStripSelect.TabIndex = 1;
            // 
            // buttonInsert
            // 
            this.buttonInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonInsert.Image = ((System.Drawing.Image)(resources.GetObject("buttonInsert.Image")));
            this.buttonInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(23, 22);
            this.buttonInsert.Text = "";
            this.buttonInsert.Click += new System.EventHandler(this.OnClickCreate);
            // 
            // buttonBranch
            // 
            this.buttonBranch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonBranch.Image = RenvaTia.Properties.Resources.branch_element_bottom;
            this.buttonBranch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonBranch.Name = "buttonBranch";
            this.buttonBranch.Size = new System.Drawing.Size(23, 22);
            this.buttonBranch.Text = "Branch down";
            this.buttonBranch.Click += new System.EventHandler(this.OnClickSelect);
            // 
            // ConditionElementContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripSelect);
            this.Controls.Add(this.toolStripDelete);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ConditionElementContainer";
            this.Size = new System.Drawing.Size(292, 26);
            this.Load += new System.EventHandler(this.OnLoad);
            this.toolStripDelete.ResumeLayout(false);
            this.toolStripDelete.PerformLayout();
            this.toolStripSelect.ResumeLayout(false);
            this.toolStripSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripDelete;
        private System.Windows.Forms.ToolStripButton buttonDelete;
        private System.Windows.Forms.ToolStrip toolStripSelect;
        private System.Windows.Forms.ToolStripButton buttonInsert;
        private System.Windows.Forms.ToolStripButton buttonBranch;
    }
}
