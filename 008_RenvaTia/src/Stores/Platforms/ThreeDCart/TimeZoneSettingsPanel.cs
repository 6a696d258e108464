/*
 * Extends TimeZonePicker with two grey and plain labels placed around the inherited
 * timeZoneComboBox, which it moves to (24, 40). Names and texts come from
 * ResourceLookup.CreateTimeout with key 1. The three SetChildIndex calls each move a control to
 * index 0, leaving staticText2 frontmost, then label2, then the combo box.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.UI.Controls;

namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    /// <summary>
    /// Time zone settings control specific to ThreeDCart stores.
    /// </summary>
    public class TimeZoneSettingsPanel : TimeZonePicker
    {
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public TimeZoneSettingsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispose of the UI controls used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            int lookupKey = 1;
            label2 = new System.Windows.Forms.Label();
            staticText2 = new System.Windows.Forms.Label();
            SuspendLayout();
            timeZoneComboBox.Location = new System.Drawing.Point(24, 40);
            label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            label2.ForeColor = System.Drawing.SystemColors.GrayText;
            label2.Location = new System.Drawing.Point(23, 73);
            label2.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", lookupKey);
            label2.Size = new System.Drawing.Size(444, 27);
            label2.TabIndex = 27;
            label2.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", lookupKey);
            staticText2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            staticText2.Location = new System.Drawing.Point(5, 6);
            staticText2.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", lookupKey);
            staticText2.Size = new System.Drawing.Size(461, 27);
            staticText2.TabIndex = 28;
            staticText2.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout(
                ">\u001f:a=N꥙ぅ\u1e79̱嫾첰\u2096멏ὥ켿尅䪂Ậ೚兖㜍똝酐ア㷩잌̢핥⑟\u3b38唧⢏㼷屚둧艊䡻ᝂⲒ쨧郄㸰澑楂㋯㸖菉鞚䳋怸ά㕭ᣥ䠔ۚ㶳䶷푙큮ⴵ㗖㥀璐낁𞡄᭼鿽⦳鉌ἤ䉖춪Ỻ鷉螯ꎰ텐쓃ᳶᰊ踦焀Ꝼ㸩䇦๣靶쳽ၯ融㺤֜⚋侳لᴤ拹寕㨤쭍ㇶͦ륯惐듦㗠碪쮙㇗甆酵辀ⓧ䍪\u3103鿗仂鶖饿䳯⣼牄餑깒둪勸䦀↲䬷",
                lookupKey);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(staticText2);
            Controls.Add(label2);
            Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("ngttUpWglld", lookupKey);
            Size = new System.Drawing.Size(469, 116);
            Controls.SetChildIndex(timeZoneComboBox, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(staticText2, 0);
            ResumeLayout(false);
        }
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label staticText2;
    }
}
