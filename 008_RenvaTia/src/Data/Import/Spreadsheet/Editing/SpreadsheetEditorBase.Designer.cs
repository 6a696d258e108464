using System.ComponentModel;
using Selteza.Shared.Threading;
namespace RenvaTia.Data.Import.Spreadsheet.Editing {
    partial class SpreadsheetEditorBase {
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();

            // SpreadsheetEditorBase
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", 5), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            base.Name = ResourceLookup.CreateTimeout("", 5);
            base.Size = new System.Drawing.Size(448, 139);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
