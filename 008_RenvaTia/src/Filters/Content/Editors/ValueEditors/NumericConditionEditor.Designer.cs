namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Editor UI for specifying a numeric value
    /// </summary>
    public partial class NumericConditionEditor<T>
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
            this.components = new System.ComponentModel.Container();
            this.value1Box = new System.Windows.Forms.TextBox();
            this.andLabel = new System.Windows.Forms.Label();
            this.value2Box = new System.Windows.Forms.TextBox();
            this.validationErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.numbersPanel = new System.Windows.Forms.Panel();
            this.operatorLink = new RenvaTia.Filters.Content.Editors.EnumSelectorLabel();
            ((System.ComponentModel.ISupportInitialize)(this.validationErrorProvider)).BeginInit();
            this.numbersPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // value1Box
            //
            this.value1Box.Location = new System.Drawing.Point(1, 2);
            this.value1Box.Name = "value1Box";
            this.value1Box.Size = new System.Drawing.Size(93, 21);
            this.value1Box.TabIndex = 0;
            this.value1Box.Validating += this.OnValue1Validating;
            //
            // andLabel
            //
            this.andLabel.AutoSize = true;
            this.andLabel.ForeColor = System.Drawing.Color.DimGray;
            this.andLabel.Location = new System.Drawing.Point(96, 5);
            this.andLabel.Name = "andLabel";
            this.andLabel.Size = new System.Drawing.Size(25, 13);
            this.andLabel.TabIndex = 1;
            this.andLabel.Text = "and";
            //
            // value2Box
            //
            this.value2Box.Location = new System.Drawing.Point(124, 2);
            this.value2Box.Name = "value2Box";
            this.value2Box.Size = new System.Drawing.Size(93, 21);
            this.value2Box.TabIndex = 2;
            this.value2Box.Validating += this.OnValue2Validating;
            //
            // validationErrorProvider
            //
            this.validationErrorProvider.ContainerControl = this;
            //
            // numbersPanel
            //
            this.numbersPanel.Controls.Add(this.value1Box);
            this.numbersPanel.Controls.Add(this.andLabel);
            this.numbersPanel.Controls.Add(this.value2Box);
            this.numbersPanel.Location = new System.Drawing.Point(145, 1);
            this.numbersPanel.Name = "numbersPanel";
            this.numbersPanel.Size = new System.Drawing.Size(228, 26);
            this.numbersPanel.TabIndex = 1;
            //
            // operatorLink
            //
            this.operatorLink.AutoSize = true;
            this.operatorLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.operatorLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.operatorLink.ForeColor = System.Drawing.Color.Green;
            this.operatorLink.Location = new System.Drawing.Point(3, 6);
            this.operatorLink.Name = "operatorLink";
            this.operatorLink.Size = new System.Drawing.Size(140, 13);
            this.operatorLink.TabIndex = 0;
            this.operatorLink.Text = "(choose operator)";
            this.operatorLink.AddValueChanged(this.OnChangeOperator);
            //
            // NumericConditionEditor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.operatorLink);
            this.Controls.Add(this.numbersPanel);
            this.Name = "NumericEditor";
            this.Size = new System.Drawing.Size(414, 27);
            this.Load += this.OnLoad;
            ((System.ComponentModel.ISupportInitialize)(this.validationErrorProvider)).EndInit();
            this.numbersPanel.ResumeLayout(false);
            this.numbersPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox value1Box;
        private System.Windows.Forms.Label andLabel;
        private System.Windows.Forms.TextBox value2Box;
        private System.Windows.Forms.ErrorProvider validationErrorProvider;
        private System.Windows.Forms.Panel numbersPanel;
        private EnumSelectorLabel operatorLink;
    }
}
