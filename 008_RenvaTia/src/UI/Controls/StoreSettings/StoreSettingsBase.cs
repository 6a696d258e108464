using System;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.UI.Controls.StoreSettings
{
    /// <summary>
    /// Base of the store settings controls that set how many days back changed orders are downloaded
    /// </summary>
    public abstract class StoreSettingsBase : StoreCleanupTask
    {
        private readonly NumericUpDown daysBack;

        /// <summary>
        /// Constructor
        /// </summary>
        protected StoreSettingsBase()
        {
            daysBack = new NumericUpDown { Location = new Point(10, 8), Size = new Size(60, 21) };
            Controls.Add(daysBack);
        }

        /// <summary>
        /// The most days back the store may be set to
        /// </summary>
        public abstract int GetMaximumDaysBack();

        /// <summary>
        /// The days back stored on the store
        /// </summary>
        public abstract int GetDownloadDaysBack(StoreEntity store);

        /// <summary>
        /// Put the days back into the store
        /// </summary>
        public abstract void SetDownloadDaysBack(StoreEntity store, int daysBack);

        /// <summary>
        /// Show the store's days back, within the maximum
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            daysBack.Maximum = GetMaximumDaysBack();
            daysBack.Value = Math.Max(daysBack.Minimum, Math.Min(daysBack.Maximum, GetDownloadDaysBack(store)));
        }

        /// <summary>
        /// Save the days back shown to the store
        /// </summary>
        public override bool SaveToStore(StoreEntity store)
        {
            SetDownloadDaysBack(store, (int) daysBack.Value);
            return true;
        }
    }
}
