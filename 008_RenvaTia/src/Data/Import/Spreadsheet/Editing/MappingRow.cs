/*
 * A single mapping line: a label, a ColumnPicker drop-down and a one-pixel border edge docked
 * along the top, in a 385×28 control that stretches to the editor's width.
 */
using Selteza.Shared.Threading;
namespace RenvaTia.Data.Import.Spreadsheet.Editing
{
    public class MappingRow : System.Windows.Forms.UserControl
    {
        private m target;
        private SpreadsheetColumn column;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label;
        private ColumnPicker targetControl;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            int num = 13;
            this.label = new System.Windows.Forms.Label();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.targetControl = new RenvaTia.Data.Import.Spreadsheet.Editing.ColumnPicker();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(3, 7);
            this.label.Name = ResourceLookup.CreateTimeout("\"ijpl4pz", num);
            this.label.Size = new System.Drawing.Size(59, 13);
            this.label.TabIndex = 0;
            this.label.Text = ResourceLookup.CreateTimeout("YtklVtnw", num);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.AutoSize = false;
            this.kryptonBorderEdge1.BorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)23;
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = ResourceLookup.CreateTimeout("fktj\"j`|{%okfl", num);
            this.kryptonBorderEdge1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(385, 1);
            this.kryptonBorderEdge1.TabIndex = 25;
            this.kryptonBorderEdge1.Text = ResourceLookup.CreateTimeout("\"$", num);
            // 
            // targetControl
            // 
            this.targetControl.ComboStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.targetControl.FormattingEnabled = true;
            this.targetControl.Location = new System.Drawing.Point(121, 4);
            this.targetControl.Name = ResourceLookup.CreateTimeout("irjs\"loi|t", num);
            this.targetControl.Size = new System.Drawing.Size(194, 21);
            this.targetControl.TabIndex = 1;
            // 
            // MappingRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonBorderEdge1);
            this.Controls.Add(this.targetControl);
            this.Controls.Add(this.label);
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("@bshnpz\"Gv\"Xuvba", num), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = ResourceLookup.CreateTimeout("FzgmsV\"smslyVortg", num);
            this.Size = new System.Drawing.Size(385, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
