/*
 * A panel that edits one field group's mapping. An optional group-specific editor sits at the top
 * in panel1, a header strip sits in panel2, and a scrolling panel below holds one MappingRow per
 * column. Bind must run before Matches: it swaps in a new editor, disposes the old one and
 * rebuilds the rows. Matches saves the editor and then each row, stopping at the first failure.
 * When the editor reports a setting change, the control commits quietly and rebinds, so the layout
 * follows the new settings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Selteza.Shared.Threading;

namespace RenvaTia.Data.Import.Spreadsheet.Editing
{
    public class MappingEditor : System.Windows.Forms.UserControl
    {
        private FieldGroup currentGroup;
        private m currentTarget;
        /// <summary>
        /// Row panel from the latest RefreshTargetsList. It is null until the first Bind and is
        /// replaced and disposed on each rebuild.
        /// </summary>
        private System.Windows.Forms.Panel controlsPanel;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label coreTargetsLabel;
        private System.Windows.Forms.Label otherTargetsLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        public MappingEditor()
        {
            InitializeComponent();
        }

        public void Bind(FieldGroup configuration, m target)
        {
            if (configuration == null)
            {
                throw new ArgumentNullException(ResourceLookup.CreateTimeout("[n}r~l%bzc}", 2));
            }

            if (target == null)
            {
                throw new ArgumentNullException(ResourceLookup.CreateTimeout("Mifw%nja", 2));
            }

            this.currentGroup = configuration;
            // Stored before CreateEditor, which receives it.
            this.currentTarget = target.bfj();

            // Captured first: the new editor is appended, so the old one stays at index 0 until
            // its disposal below removes it from panel1.
            SpreadsheetEditorBase previousEditor = CurrentEditor;

            SpreadsheetEditorBase editor = configuration.CreateEditor(currentTarget);

            if (editor != null)
            {
                editor.Location = new System.Drawing.Point(0, 0);
                this.panel1.Controls.Add(editor);

                // panel1 fits the editor, or collapses to 0 when the group has no editor.
                this.panel1.Height = editor.Height;

                editor.AddSettingChanged(new EventHandler(OnExternControlChange));
            }
            else
            {
                this.panel1.Height = 0;
            }

            if (previousEditor != null)
            {
                // Unhooked before disposal so a disposed editor leaves no handler behind.
                previousEditor.RemoveSettingChanged(new EventHandler(OnExternControlChange));
                previousEditor.Dispose();
            }

            // Keeps the header strip directly under the editor area, whatever its height.
            this.panel2.Top = this.panel1.Bottom;
            Refresh();

            RefreshTargetsList(configuration, currentTarget);
        }

        private void RefreshTargetsList(FieldGroup configuration, m target)
        {
            // Built detached and added in one go; the old panel is disposed only after the new one
            // is in place.
            Panel panel = new Panel();
            panel.SuspendLayout();

            // Rows stack from y=2, so 28-pixel rows get tops 2, 30, 58 and so on.
            int controlTop = 2;

            foreach (SpreadsheetColumn field in configuration.GetFields(target.d()))
            {
                MappingRow fieldControl = new MappingRow(field, target);
                fieldControl.Location = new System.Drawing.Point(0, controlTop);
                fieldControl.Width = Width;
                fieldControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                panel.Controls.Add(fieldControl);
                controlTop += fieldControl.Height;
            }

            panel.AutoScroll = true;
            panel.Top = panel2.Bottom;
            // The row panel fills the rest of the control's height and scrolls when rows overflow.
            panel.Height = Height - panel.Top;
            panel.Width = Width;
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Controls.Add(panel);
            panel.ResumeLayout();

            if (this.controlsPanel != null)
            {
                this.controlsPanel.Dispose();
            }

            this.controlsPanel = panel;
        }

        private SpreadsheetEditorBase CurrentEditor
        {
            get
            {
                return this.panel1.Controls.Count == 0 ? null : (SpreadsheetEditorBase) this.panel1.Controls[0];
            }
        }

        public bool Matches(m target)
        {
            return Commit(target, true);
        }

        /// <summary>
        /// Saves editor settings first, then each row in order. A failure returns false at once and
        /// leaves later rows unsaved. This needs a prior Bind, since controlsPanel is used
        /// unchecked.
        /// </summary>
        private bool Commit(m targetInstance, bool showErrors)
        {
            SpreadsheetEditorBase editor = CurrentEditor;

            if (editor != null)
            {
                if (!editor.TrySave(targetInstance.d(), showErrors))
                {
                    return false;
                }
            }

            // Every child of controlsPanel is a MappingRow, so the cast holds.
            foreach (object row in this.controlsPanel.Controls)
            {
                if (!((MappingRow)row).a(targetInstance))
                {
                    return false;
                }
            }

            return true;
        }

        private void OnExternControlChange(object sender, EventArgs e)
        {
            // Deferred because rebinding disposes the editor that is raising this event.
            BeginInvoke(new MethodInvoker(CheckControlVisibility));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            int num = 6;
            this.coreTargetsLabel = new System.Windows.Forms.Label();
            this.otherTargetsLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // coreTargetsLabel
            // 
            this.coreTargetsLabel.AutoSize = true;
            this.coreTargetsLabel.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("XftxpVmyWvr", num), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.coreTargetsLabel.Location = new System.Drawing.Point(117, 5);
            this.coreTargetsLabel.Name = ResourceLookup.CreateTimeout("j[hcr&nf%kbu}|crb", num);
            this.coreTargetsLabel.Size = new System.Drawing.Size(91, 13);
            this.coreTargetsLabel.TabIndex = 3;
            this.coreTargetsLabel.Text = ResourceLookup.CreateTimeout("Jwrbjajpb Yr{jlq{", num);
            // 
            // otherTargetsLabel
            // 
            this.otherTargetsLabel.AutoSize = true;
            this.otherTargetsLabel.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("XftxpVmyWvr", num), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.otherTargetsLabel.Location = new System.Drawing.Point(1, 5);
            this.otherTargetsLabel.Name = ResourceLookup.CreateTimeout("Fq|i}bh%kbu}|crb", num);
            this.otherTargetsLabel.Size = new System.Drawing.Size(96, 13);
            this.otherTargetsLabel.TabIndex = 2;
            this.otherTargetsLabel.Text = ResourceLookup.CreateTimeout("Ubn`Jwrbjajp", num);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = ResourceLookup.CreateTimeout("hofmWoo`hv|~l", num);
            this.panel1.Size = new System.Drawing.Size(464, 73);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.coreTargetsLabel);
            this.panel2.Controls.Add(this.otherTargetsLabel);
            this.panel2.Location = new System.Drawing.Point(0, 80);
            this.panel2.Name = ResourceLookup.CreateTimeout("ob{isWoo`hv|~l", num);
            this.panel2.Size = new System.Drawing.Size(464, 22);
            this.panel2.TabIndex = 6;
            // 
            // MappingEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("@bshnpz\"Gv\"Xuvba", num), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = ResourceLookup.CreateTimeout("FzgmsV\"ddt{kaVortg", num);
            this.Size = new System.Drawing.Size(464, 266);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private void CheckControlVisibility()
        {
            // Keeps current entries without showing errors before rebuilding the layout from the
            // group.
            Commit(currentTarget, false);
            Bind(currentGroup, currentTarget);
        }
    }
}
