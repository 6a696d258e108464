/*
 * A WinForms row that shows a read-only message for a condition that cannot be edited, using the
 * condition's Detail text in place of the default label. On Load, the control's width is cut to
 * end at the label.
 */
namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RenvaTia.Filters.Content.Conditions;

    /// <summary>
    /// User control for showing text in a condition
    /// </summary>
    public class NotSupportedEditor : IValueEditor
    {
        private IContainer components = null;
        private Label messageLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public NotSupportedEditor(NotSupportedV2Condition condition)
        {
            InitializeComponent();
            
            // Replaces the designer text "Condition not supported" with the condition's own
            // detail.
            messageLabel.Text = condition.Detail;
        }

        /// <summary>
        /// Control was loaded
        /// </summary>
        private void OnControlLoad(object sender, EventArgs e)
        {
            // Done on Load, after the constructor has set the text, so the width matches the
            // auto-sized label rather than its designer size.
            Width = messageLabel.Right;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the designer container only on an explicit dispose.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.ForeColor = System.Drawing.Color.Crimson;
            this.messageLabel.Location = new System.Drawing.Point(3, 6);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(121, 13);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "Condition not supported";
            // 
            // NotSupportedEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.messageLabel);
            this.Name = "NotSupportedEditor";
            this.Load += new System.EventHandler(this.OnControlLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
