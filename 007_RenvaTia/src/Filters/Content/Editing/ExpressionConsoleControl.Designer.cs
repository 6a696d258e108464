namespace RenvaTia.Filters.Content.Editing
{
	partial class ExpressionConsoleControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelFolderCondition = new System.Windows.Forms.Panel();
            this.useFolderCondition = new System.Windows.Forms.CheckBox();
            this.conditionEditor = new RenvaTia.Filters.Content.Editing.ExpressionGroupControl();
            this.infoTip = new InfoTip();
            this.panelFolderCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFolderCondition
            // 
            this.panelFolderCondition.Controls.Add(this.infoTip);
            this.panelFolderCondition.Controls.Add(this.useFolderCondition);
            this.panelFolderCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFolderCondition.Location = new System.Drawing.Point(0, 0);
            this.panelFolderCondition.Name = "panelFolderCondition";
            this.panelFolderCondition.Size = new System.Drawing.Size(609, 27);
            this.panelFolderCondition.TabIndex = 0;
            // 
            // useFolderCondition
            // 
            this.useFolderCondition.AutoSize = true;
            this.useFolderCondition.Checked = true;
            this.useFolderCondition.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useFolderCondition.Location = new System.Drawing.Point(11, 5);
            this.useFolderCondition.Name = "useFolderCondition";
            this.useFolderCondition.Size = new System.Drawing.Size(281, 17);
            this.useFolderCondition.TabIndex = 1;
            this.useFolderCondition.Text = "Restrict the contents of this folder with a condition.";
            this.useFolderCondition.UseVisualStyleBackColor = true;
            this.useFolderCondition.CheckedChanged += new System.EventHandler(this.OnUseFolderConditionChanged);
            // 
            // conditionEditor
            // 
            this.conditionEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.conditionEditor.Location = new System.Drawing.Point(0, 27);
            this.conditionEditor.Name = "conditionEditor";
            this.conditionEditor.Size = new System.Drawing.Size(609, 407);
            this.conditionEditor.TabIndex = 1;
            // 
            // infoTip
            // 
            this.infoTip.Caption = "A folder can have a condition that limits what its filters show.  Filters in the folder only show items that match both their own condition and the folder condition.";
            this.infoTip.Location = new System.Drawing.Point(289, 6);
            this.infoTip.Name = "infoTip";
            this.infoTip.Size = new System.Drawing.Size(12, 12);
            this.infoTip.TabIndex = 21;
            this.infoTip.Title = "Folder Condition";
            // 
            // ExpressionConsoleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.conditionEditor);
            this.Controls.Add(this.panelFolderCondition);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ExpressionConsoleControl";
            this.Size = new System.Drawing.Size(609, 434);
            this.panelFolderCondition.ResumeLayout(false);
            this.panelFolderCondition.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelFolderCondition;
        private System.Windows.Forms.CheckBox useFolderCondition;
        private ExpressionGroupControl conditionEditor;
        private InfoTip infoTip;
    }
}
