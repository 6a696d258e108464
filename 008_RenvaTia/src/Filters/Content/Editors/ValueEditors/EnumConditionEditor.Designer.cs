namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    partial class EnumConditionEditor<T> where T : struct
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
            this.comboOperator = new RenvaTia.Filters.Content.Editors.EnumSelectorLabel();
            this.comboValue = new System.Windows.Forms.ComboBox();
            this.multiEditor = new RenvaTia.Filters.Content.Editors.ValueEditors.UI.CheckableValueDropDown<T>();
            this.SuspendLayout();
            // 
            // comboOperator
            // 
            this.comboOperator.AutoSize = true;
            this.comboOperator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboOperator.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboOperator.ForeColor = System.Drawing.Color.Green;
            this.comboOperator.Location = new System.Drawing.Point(3, 6);
            this.comboOperator.Name = "comboOperator";
            this.comboOperator.Size = new System.Drawing.Size(92, 13);
            this.comboOperator.TabIndex = 0;
            this.comboOperator.Text = "";
            this.comboOperator.AddValueChanged(new System.EventHandler(this.OnChangeOperator));
            // 
            // comboValue
            // 
            this.comboValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboValue.FormattingEnabled = true;
            this.comboValue.Location = new System.Drawing.Point(101, 3);
            this.comboValue.MaxDropDownItems = 25;
            this.comboValue.Name = "comboValue";
            this.comboValue.Size = new System.Drawing.Size(157, 21);
            this.comboValue.TabIndex = 1;
            this.comboValue.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
            // 
            // multiEditor
            // 
            this.multiEditor.DropDownHeight = 293;
            this.multiEditor.MinDropDownHeight = 293;
            this.multiEditor.FormattingEnabled = true;
            this.multiEditor.IntegralHeight = false;
            this.multiEditor.Location = new System.Drawing.Point(200, 3);
            this.multiEditor.Name = "multiEditor";
            this.multiEditor.Size = new System.Drawing.Size(179, 21);
            this.multiEditor.TabIndex = 2;
            this.multiEditor.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
            // 
            // EnumConditionEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboValue);
            this.Controls.Add(this.multiEditor);
            this.Controls.Add(this.comboOperator);
            this.Name = "EnumConditionEditor";
            this.Size = new System.Drawing.Size(587, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RenvaTia.Filters.Content.Editors.EnumSelectorLabel comboOperator;
        private System.Windows.Forms.ComboBox comboValue;
        private RenvaTia.Filters.Content.Editors.ValueEditors.UI.CheckableValueDropDown<T> multiEditor;
    }
}
