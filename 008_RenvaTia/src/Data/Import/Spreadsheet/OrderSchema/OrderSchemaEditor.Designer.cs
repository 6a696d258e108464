using System.ComponentModel;
using Selteza.Shared.Threading;
namespace RenvaTia.Data.Import.Spreadsheet.OrderSchema {
    /// <summary>
    /// Represents the integrated module that allows users to edit an import map.
    /// </summary>
    partial class OrderSchemaEditor : RenvaTia.Data.Import.Spreadsheet.Editing.SpreadsheetEditorBase {
        // Required designer variable.
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            label2 = new System.Windows.Forms.Label();
            maximumFileSample = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            orderColumnOptions = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            marketplaceOrderIdHelp = new RenvaTia.UI.Controls.HelpLink2();
            nameBox = new Editing.ColumnPicker();
            label3 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            customerColumnOptions = new System.Windows.Forms.Label();
            customerFileSample = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(235, 6);
            label2.Name = ResourceLookup.CreateTimeout("", 9);
            label2.Size = new System.Drawing.Size(80, 13);
            label2.TabIndex = 11;
            label2.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // maximumFileSample
            // 
            maximumFileSample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            maximumFileSample.FormattingEnabled = true;
            maximumFileSample.Items.AddRange(new object[] { ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9) });
            maximumFileSample.Location = new System.Drawing.Point(178, 2);
            maximumFileSample.Name = ResourceLookup.CreateTimeout("", 9);
            maximumFileSample.Size = new System.Drawing.Size(53, 21);
            maximumFileSample.TabIndex = 10;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 5);
            label1.Name = ResourceLookup.CreateTimeout("", 9);
            label1.Size = new System.Drawing.Size(175, 13);
            label1.TabIndex = 9;
            label1.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // orderColumnOptions
            // 
            orderColumnOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            orderColumnOptions.FormattingEnabled = true;
            orderColumnOptions.Items.AddRange(new object[] {
            ResourceLookup.CreateTimeout("", 9)});
            orderColumnOptions.Location = new System.Drawing.Point(18, 23);
            orderColumnOptions.Name = ResourceLookup.CreateTimeout("", 9);
            orderColumnOptions.Size = new System.Drawing.Size(232, 21);
            orderColumnOptions.TabIndex = 8;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", 9), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(1, 5);
            label8.Name = ResourceLookup.CreateTimeout("", 9);
            label8.Size = new System.Drawing.Size(89, 13);
            label8.TabIndex = 7;
            label8.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // panel1
            // 
            panel1.Controls.Add(label1);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(maximumFileSample);
            panel1.Location = new System.Drawing.Point(15, 50);
            panel1.Name = ResourceLookup.CreateTimeout("", 9);
            panel1.Size = new System.Drawing.Size(469, 29);
            panel1.TabIndex = 12;
            // 
            // panel2
            // 
            panel2.Controls.Add(marketplaceOrderIdHelp);
            panel2.Controls.Add(nameBox);
            panel2.Controls.Add(label3);
            panel2.Location = new System.Drawing.Point(15, 85);
            panel2.Name = ResourceLookup.CreateTimeout("", 9);
            panel2.Size = new System.Drawing.Size(469, 52);
            panel2.TabIndex = 13;
            panel2.Visible = false;
            // 
            // marketplaceOrderIdHelp
            // 
            marketplaceOrderIdHelp.Caption = ResourceLookup.CreateTimeout("", 9);
            marketplaceOrderIdHelp.Location = new System.Drawing.Point(241, 25);
            marketplaceOrderIdHelp.Name = ResourceLookup.CreateTimeout("", 9);
            marketplaceOrderIdHelp.Size = new System.Drawing.Size(12, 12);
            marketplaceOrderIdHelp.TabIndex = 22;
            marketplaceOrderIdHelp.Title = ResourceLookup.CreateTimeout("", 9);
            // 
            // nameBox
            // 
            nameBox.FormattingEnabled = true;
            nameBox.Location = new System.Drawing.Point(23, 21);
            nameBox.Name = ResourceLookup.CreateTimeout("", 9);
            nameBox.Size = new System.Drawing.Size(212, 21);
            nameBox.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(4, 5);
            label3.Name = ResourceLookup.CreateTimeout("", 9);
            label3.Size = new System.Drawing.Size(213, 13);
            label3.TabIndex = 0;
            label3.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // panel3
            // 
            panel3.Controls.Add(customerColumnOptions);
            panel3.Controls.Add(customerFileSample);
            panel3.Controls.Add(label4);
            panel3.Location = new System.Drawing.Point(15, 143);
            panel3.Name = ResourceLookup.CreateTimeout("", 9);
            panel3.Size = new System.Drawing.Size(469, 34);
            panel3.TabIndex = 14;
            // 
            // customerColumnOptions
            // 
            customerColumnOptions.AutoSize = true;
            customerColumnOptions.Location = new System.Drawing.Point(235, 5);
            customerColumnOptions.Name = ResourceLookup.CreateTimeout("", 9);
            customerColumnOptions.Size = new System.Drawing.Size(96, 13);
            customerColumnOptions.TabIndex = 12;
            customerColumnOptions.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // customerFileSample
            // 
            customerFileSample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            customerFileSample.FormattingEnabled = true;
            customerFileSample.Items.AddRange(new object[] { ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9), ResourceLookup.CreateTimeout("", 9) });
            customerFileSample.Location = new System.Drawing.Point(178, 2);
            customerFileSample.Name = ResourceLookup.CreateTimeout("", 9);
            customerFileSample.Size = new System.Drawing.Size(53, 21);
            customerFileSample.TabIndex = 11;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(3, 5);
            label4.Name = ResourceLookup.CreateTimeout("", 9);
            label4.Size = new System.Drawing.Size(175, 13);
            label4.TabIndex = 10;
            label4.Text = ResourceLookup.CreateTimeout("", 9);
            // 
            // OrderSchemaEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(orderColumnOptions);
            Controls.Add(label8);
            Name = ResourceLookup.CreateTimeout("", 9);
            Size = new System.Drawing.Size(539, 210);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox maximumFileSample;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox orderColumnOptions;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Editing.ColumnPicker nameBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label customerColumnOptions;
        private System.Windows.Forms.ComboBox customerFileSample;
        private System.Windows.Forms.Label label4;
        private UI.Controls.HelpLink2 marketplaceOrderIdHelp;
    }
}
