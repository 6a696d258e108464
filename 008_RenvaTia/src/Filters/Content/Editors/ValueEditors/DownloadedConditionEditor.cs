/*
 * Edits a DownloadedCondition through two clickable enum labels: one picks the download presence,
 * the other whether a date range is checked. The date controls come from DateConditionEditor,
 * whose dateValuePanel is placed after the two labels and shown only while a range is specified.
 * Each label change writes to the shared condition, re-runs LayoutEditors, then raises
 * OnChangeCommitted. The change handlers are attached only after the initial selections are set,
 * so loading stored values does not pass through them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions.Orders;


namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Value editor for the "Downloaded" comparison type
    /// </summary>
    public class DownloadedConditionEditor : DateConditionEditor
    {
        /// <summary>
        /// The same condition object handed to the base constructor, kept with its own type to
        /// reach Presence and DateRangeSpecified.
        /// </summary>
        DownloadedCondition downloadedCondition;

        private IContainer components = null;
        private EnumSelectorLabel presence;
        private EnumSelectorLabel dateRange;

        /// <summary>
        /// Constructor
        /// </summary>
        public DownloadedConditionEditor(DownloadedCondition condition)
            : base(condition)
        {
            InitializeComponent();

            // Must be assigned before LayoutEditors runs at the end of the constructor, which
            // reads DateRangeSpecified from it.
            this.downloadedCondition = condition;

            presence.LoadEnumType(typeof(DownloadedPresenceType));
            presence.SetSelectedValue(condition.Presence);

            dateRange.LoadEnumType(typeof(DownloadedDateRangeType));
            // The condition stores a bool, so it is shown as a two-value choice: true selects
            // Specified, false selects EitherDate.
            this.dateRange.SetSelectedValue(condition.DateRangeSpecified ? DownloadedDateRangeType.Specified : DownloadedDateRangeType.EitherDate);

            this.presence.AddValueChanged(new EventHandler(OnChangePresence));
            this.dateRange.AddValueChanged(new EventHandler(OnChangeDateRange));

            LayoutEditors();
        }

        /// <summary>
        /// The order presence type has changed - has the order been filtered according to whether or not it has been downloaded?
        /// </summary>
        private void OnChangePresence(object sender, EventArgs e)
        {
            downloadedCondition.Presence = (DownloadedPresenceType)presence.GetSelectedValue();

            LayoutEditors();

            OnChangeCommitted();
        }

        /// <summary>
        /// Specified download date range with change - did the order get downloaded within a specific date range?
        /// </summary>
        private void OnChangeDateRange(object sender, EventArgs e)
        {
            // Any choice other than Specified stores false.
            this.downloadedCondition.DateRangeSpecified = ((DownloadedDateRangeType)this.dateRange.GetSelectedValue() == DownloadedDateRangeType.Specified);

            LayoutEditors();

            OnChangeCommitted();
        }

        /// <summary>
        /// Adjust the position and width of the controls for the current value
        /// </summary>
        protected override void LayoutEditors()
        {
            // The base places its controls first; the lines below then override the horizontal
            // positions.
            base.LayoutEditors();

            // move the date range to the right of the presence box
            dateRange.Left = this.presence.Right;
            // Chains presence, then dateRange, then the date panel left to right; because the
            // labels auto-size, each position follows the text width of the one before.
            dateValuePanel.Left = dateRange.Right;

            // The editor's width ends at the last visible control: the date panel when a range is
            // specified, otherwise the dateRange label.
            if (downloadedCondition.DateRangeSpecified)
            {
                dateValuePanel.Visible = true;
                Width = dateValuePanel.Right;
                return;
            }

            dateValuePanel.Visible = false;
            Width = dateRange.Right;
        }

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

        /// <summary>
        /// Create the controls of the editor
        /// </summary>
        private void InitializeComponent()
        {
            this.presence = new EnumSelectorLabel();
            this.dateRange = new EnumSelectorLabel();
            this.SuspendLayout();
            //
            // dateValuePanel
            //
            this.dateValuePanel.Location = new Point(183, 0);
            this.dateValuePanel.Size = new Size(741, 27);
            //
            // presence
            //
            this.presence.AutoSize = true;
            this.presence.Cursor = Cursors.Hand;
            this.presence.Font = new Font(Control.DefaultFont.FontFamily, 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.presence.ForeColor = Color.Green;
            this.presence.Location = new Point(3, 6);
            this.presence.Name = "presence";
            this.presence.Size = new Size(98, 13);
            this.presence.TabIndex = 244;
            this.presence.Text = "Presence";
            //
            // dateRange
            //
            this.dateRange.AutoSize = true;
            this.dateRange.Cursor = Cursors.Hand;
            this.dateRange.Font = new Font(Control.DefaultFont.FontFamily, 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.dateRange.ForeColor = Color.Green;
            this.dateRange.Location = new Point(104, 6);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new Size(77, 13);
            this.dateRange.TabIndex = 245;
            this.dateRange.Text = "Date range";
            //
            // DownloadedConditionEditor
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dateRange);
            this.Controls.Add(this.presence);
            this.Name = "DownloadedConditionEditor";
            this.Size = new Size(926, 27);
            this.Controls.SetChildIndex(this.dateValuePanel, 0);
            this.Controls.SetChildIndex(this.presence, 0);
            this.Controls.SetChildIndex(this.dateRange, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
