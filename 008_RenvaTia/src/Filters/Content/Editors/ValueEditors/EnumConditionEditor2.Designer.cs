using System.Windows.Forms;
using RenvaTia.Filters.Content.Editors.ValueEditors.UI;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    partial class EnumConditionEditor2<T1>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.shipBillField = new EnumSelectorLabel();
            this.statusField = new EnumSelectorLabel();
            this.comboBox = new ComboBox();
            this.listEditor = new CheckableValueDropDown<T1>();
            this.SuspendLayout();
            // 
            // shipBillField
            // 
            this.shipBillField.AutoSize = true;
            this.shipBillField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shipBillField.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shipBillField.ForeColor = System.Drawing.Color.Green;
            this.shipBillField.Location = new System.Drawing.Point(3, 6);
            this.shipBillField.Name = "";
            this.shipBillField.Size = new System.Drawing.Size(93, 13);
            this.shipBillField.TabIndex = 0;
            this.shipBillField.Text = "";
            // 
            // statusField
            // 
            this.statusField.AutoSize = true;
            this.statusField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.statusField.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusField.ForeColor = System.Drawing.Color.Green;
            this.statusField.Location = new System.Drawing.Point(102, 6);
            this.statusField.Name = "";
            this.statusField.Size = new System.Drawing.Size(92, 13);
            this.statusField.TabIndex = 1;
            this.statusField.Text = "";
            // 
            // comboBox
            // 
            this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox.FormattingEnabled = true;
            this.comboBox.Location = new System.Drawing.Point(200, 3);
            this.comboBox.MaxDropDownItems = 25;
            this.comboBox.Name = "";
            this.comboBox.Size = new System.Drawing.Size(233, 21);
            this.comboBox.TabIndex = 2;
            this.comboBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
            // 
            // listEditor
            // 
            this.listEditor.DropDownHeight = 293;
            this.listEditor.MinDropDownHeight = 293;
            this.listEditor.FormattingEnabled = true;
            this.listEditor.IntegralHeight = false;
            this.listEditor.Location = new System.Drawing.Point(200, 3);
            this.listEditor.Name = "";
            this.listEditor.Size = new System.Drawing.Size(179, 21);
            this.listEditor.TabIndex = 3;
            this.listEditor.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
            // 
            // EnumConditionEditor2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox);
            this.Controls.Add(this.listEditor);
            this.Controls.Add(this.statusField);
            this.Controls.Add(this.shipBillField);
            this.Name = "";
            this.Size = new System.Drawing.Size(436, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private EnumSelectorLabel shipBillField;
        private EnumSelectorLabel statusField;
        private ComboBox comboBox;
        private CheckableValueDropDown<T1> listEditor;
    }
}
