using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Threading;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// Window showing the progress items of a piece of background work; Cancel cancels the work
    /// </summary>
    public class ProgressDialog : Form
    {
        readonly ProgressTracker tracker;
        readonly Label descriptionLabel = new Label { Dock = DockStyle.Top, Height = 36 };
        readonly Label detailLabel = new Label { Dock = DockStyle.Top, Height = 20 };
        readonly ListBox itemList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly Button cancelButton = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
        readonly Timer refreshTimer = new Timer { Interval = 250 };
        bool allowCloseWhenRunning = true;

        /// <summary>
        /// Show the progress of the given work
        /// </summary>
        public ProgressDialog(ProgressTracker tracker)
        {
            this.tracker = tracker;

            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 220);
            Controls.Add(itemList);
            Controls.Add(detailLabel);
            Controls.Add(descriptionLabel);
            Controls.Add(cancelButton);

            cancelButton.Click += (s, e) => OnAction();
            KeyPreview = true;
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape && AllowCloseWithEscape && cancelButton.Enabled)
                {
                    OnAction();
                }
            };
            refreshTimer.Tick += (s, e) => RefreshItems();
            Shown += (s, e) => { RefreshItems(); refreshTimer.Start(); };
            FormClosed += (s, e) => refreshTimer.Stop();
            FormClosing += (s, e) => e.Cancel |= e.CloseReason == CloseReason.UserClosing && !allowCloseWhenRunning && !tracker.AllItemsFinished();
        }

        /// <summary>
        /// Show the progress of work known only by its name
        /// </summary>
        public ProgressDialog(string title) : this(new ProgressTracker())
        {
            Title = title;
        }

        /// <summary>
        /// The work whose progress is shown
        /// </summary>
        public ProgressTracker GetProgress() => tracker;

        /// <summary>
        /// Title of the window
        /// </summary>
        public string Title
        {
            get => Text;
            set => Text = value;
        }

        /// <summary>
        /// What the work does
        /// </summary>
        public string Description
        {
            get => descriptionLabel.Text;
            set => descriptionLabel.Text = value;
        }

        /// <summary>
        /// Set the line under the description
        /// </summary>
        public void SetDetail(string detail) => detailLabel.Text = detail;

        /// <summary>
        /// Whether the Cancel button is shown
        /// </summary>
        public bool ShowCancel
        {
            get => cancelButton.Visible;
            set => cancelButton.Visible = value;
        }

        /// <summary>
        /// Whether the user may close the window while its items still run (he may unless set otherwise)
        /// </summary>
        public void SetAllowCloseWhenRunning(bool value) => allowCloseWhenRunning = value;

        /// <summary>
        /// Whether the window closes itself once all its items are finished
        /// </summary>
        public bool AutoCloseWhenComplete { get; set; } = true;

        /// <summary>
        /// Whether Escape does what the button does (cancel, or close once finished)
        /// </summary>
        public bool AllowCloseWithEscape { get; set; } = true;

        /// <summary>
        /// When set, the window stays open once its items are finished and its button, under this text, closes it
        /// </summary>
        public string ActionText { get; set; }

        /// <summary>
        /// Format of the detail line while the work runs: {0} the number of the running item, {1} the count of items
        /// </summary>
        public string ProgressText { get; set; }

        /// <summary>
        /// The work has completed: the window closes and is released
        /// </summary>
        public void Completed()
        {
            CloseDialog();
            Dispose();
        }

        /// <summary>
        /// Close the window if it shows
        /// </summary>
        public void CloseDialog()
        {
            if (Visible)
            {
                Close();
            }
        }

        /// <summary>
        /// The button: cancel the work, or close the window once the work has finished
        /// </summary>
        private void OnAction()
        {
            if (tracker.AllItemsFinished())
            {
                Close();
            }
            else
            {
                tracker.Cancel();
            }
        }

        /// <summary>
        /// Show each item with its state and message
        /// </summary>
        private void RefreshItems()
        {
            string[] lines = tracker.GetItems().OfType<NamedLock>()
                .Select(x => string.Format("{0}: {1} {2}", x.Name, x.GetState(), x.GetStatusMessage()))
                .ToArray();

            if (!lines.SequenceEqual(itemList.Items.Cast<string>()))
            {
                itemList.Items.Clear();
                itemList.Items.AddRange(lines);
            }

            bool finished = lines.Length > 0 && tracker.AllItemsFinished();
            cancelButton.Enabled = !tracker.IsCancelled() && !tracker.AllItemsFinished();

            if (ProgressText != null && lines.Length > 0 && !finished)
            {
                int running = tracker.GetItems().OfType<NamedLock>().TakeWhile(x => x.GetState() == ItemStatus.Completed).Count();
                detailLabel.Text = string.Format(ProgressText, Math.Min(running + 1, lines.Length), lines.Length);
            }

            if (finished && ActionText != null)
            {
                cancelButton.Text = ActionText;
                cancelButton.Visible = true;
                cancelButton.Enabled = true;
                return;
            }

            if (AutoCloseWhenComplete && finished)
            {
                Close();
            }
        }
    }
}
