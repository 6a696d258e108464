using System;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// The store's automatic download settings: whether and how often it downloads on its own, and whether only
    /// while the user is away
    /// </summary>
    public class AutoDownloadSettingsControl : UserControl
    {
        readonly CheckBox autoDownload = new CheckBox();
        readonly NumericUpDown minutes = new NumericUpDown();
        readonly Label minutesLabel = new Label();
        readonly CheckBox onlyAway = new CheckBox();

        /// <summary>
        /// Constructor
        /// </summary>
        public AutoDownloadSettingsControl()
        {
            autoDownload.AutoSize = true;
            autoDownload.Location = new Point(0, 3);
            autoDownload.Text = "Automatically download every";
            autoDownload.CheckedChanged += OnAutoDownloadChanged;

            minutes.Location = new Point(180, 1);
            minutes.Size = new Size(50, 21);
            minutes.Minimum = 1;
            minutes.Maximum = 1440;

            minutesLabel.AutoSize = true;
            minutesLabel.Location = new Point(234, 4);
            minutesLabel.Text = "minutes";

            onlyAway.AutoSize = true;
            onlyAway.Location = new Point(17, 27);
            onlyAway.Text = "Only when I am away from the computer";

            Controls.AddRange(new Control[] { autoDownload, minutes, minutesLabel, onlyAway });
        }

        /// <summary>
        /// Show the settings of the store
        /// </summary>
        public void LoadFromStore(StoreEntity store)
        {
            autoDownload.Checked = store.AutoDownload;
            minutes.Value = Math.Max(minutes.Minimum, Math.Min(minutes.Maximum, store.AutoDownloadMinutes));
            onlyAway.Checked = store.AutoDownloadOnlyAway;

            OnAutoDownloadChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Write the settings back into the store
        /// </summary>
        public void SaveToStore(StoreEntity store)
        {
            store.AutoDownload = autoDownload.Checked;
            store.AutoDownloadMinutes = (int) minutes.Value;
            store.AutoDownloadOnlyAway = onlyAway.Checked;
        }

        /// <summary>
        /// The interval and away settings apply only while automatic download is on
        /// </summary>
        private void OnAutoDownloadChanged(object sender, EventArgs e)
        {
            minutes.Enabled = autoDownload.Checked;
            onlyAway.Enabled = autoDownload.Checked;
        }
    }
}
