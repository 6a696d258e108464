namespace RenvaTia.UI.Controls
{
    partial class EntryStackPanel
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
            if (disposing && components != null)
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
            linesContainer = new System.Windows.Forms.Panel();
            buttonPanel = new System.Windows.Forms.Panel();
            toolStrip = new System.Windows.Forms.ToolStrip();
            addNewLineButton = new System.Windows.Forms.ToolStripButton();
            buttonPanel.SuspendLayout();
            toolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // linesContainer
            // 
            linesContainer.Location = new System.Drawing.Point(6, 0);
            linesContainer.Name = "linesContainer";
            linesContainer.Size = new System.Drawing.Size(466, 10);
            linesContainer.TabIndex = 10;
            // 
            // buttonPanel
            // 
            buttonPanel.Controls.Add(toolStrip);
            buttonPanel.Location = new System.Drawing.Point(0, 16);
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Size = new System.Drawing.Size(471, 35);
            buttonPanel.TabIndex = 9;
            // 
            // toolStrip
            // 
            toolStrip.BackColor = System.Drawing.Color.Transparent;
            toolStrip.CanOverflow = false;
            toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { addNewLineButton });
            toolStrip.Location = new System.Drawing.Point(6, 5);
            toolStrip.Name = "toolStrip";
            toolStrip.Padding = new System.Windows.Forms.Padding(0);
            toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolStrip.Size = new System.Drawing.Size(101, 25);
            toolStrip.Stretch = true;
            toolStrip.TabIndex = 38;
            // 
            // addNewLineButton
            // 
            addNewLineButton.Image = global::RenvaTia.Properties.Resources.add16;
            addNewLineButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            addNewLineButton.Name = "addNewLineButton";
            addNewLineButton.Size = new System.Drawing.Size(99, 22);
            addNewLineButton.Text = "Add New Line";
            addNewLineButton.Click += OnAddNewLineButtonClick;
            // 
            // EntryStackPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(linesContainer);
            Controls.Add(buttonPanel);
            Name = "DynamicInfoHeaderControl";
            Size = new System.Drawing.Size(568, 68);
            buttonPanel.ResumeLayout(false);
            buttonPanel.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.ToolStripButton addNewLineButton;
        private System.Windows.Forms.Panel linesContainer;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.ToolStrip toolStrip;
    }
}
