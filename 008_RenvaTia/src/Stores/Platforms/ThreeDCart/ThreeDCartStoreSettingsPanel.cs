/*
 * Binds a ThreeDCart store entity to a settings panel holding a time zone picker and a days-back
 * download control. LoadStore casts the entity, fills a blank TimeZoneID with a default zone whose
 * ID comes from ResourceLookup.CreateTimeout, then pushes the zone and the store into the child
 * controls. SaveToStore reads both back into the entity. Each method casts the incoming
 * StoreEntity, so passing another store type throws InvalidCastException.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls;
using RenvaTia.Stores.Management;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    /// <summary>
    ///     A setup wizard control specific to ThreeDCart stores
    /// </summary>
    public class ThreeDCartStoreSettingsPanel : StoreCleanupTask
    {
        private ThreeDCartStoreEntity store;
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreeDCartStoreSettingsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the information from the store entity into the controls
        /// </summary>
        public override void LoadStore(StoreEntity store2)
        {
            int lookupKey = 13;
            store = (ThreeDCartStoreEntity) store2;

            // Only a null, empty or whitespace TimeZoneID is replaced, so a zone already stored
            // survives loading; the default is written onto the entity itself, not just the
            // picker.
            if (string.IsNullOrWhiteSpace(store.TimeZoneID))
            {
                store.TimeZoneID =
                    TimeZoneInfo.FindSystemTimeZoneById(ResourceLookup.CreateTimeout("", lookupKey)).Id;
            }

            // FindSystemTimeZoneById throws TimeZoneNotFoundException if the stored ID is not a
            // zone known on this machine.
            storeTimeZone.SetSelectedTimeZone(TimeZoneInfo.FindSystemTimeZoneById(store.TimeZoneID));
            downloadStrategy.LoadStore(store);
        }

        /// <summary>
        /// Save the view to the store entity
        /// </summary>
        public override bool SaveToStore(StoreEntity store2)
        {
            store = (ThreeDCartStoreEntity) store2;
            // The picker's current zone overwrites any earlier value, including a default filled
            // in by LoadStore.
            store.TimeZoneID = storeTimeZone.GetSelectedTimeZone().Id;

            // The time zone is written before this call, so it stays on the entity even when the
            // download control's save returns false.
            return downloadStrategy.SaveToStore(store2);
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
            int lookupKey = 14;
            alertDisplay = new SectionHeader();
            storeTimeZone = new TimeZoneSettingsPanel();
            downloadStrategy = new ThreeDCartDaysBackSettings();
            sectionHeader1 = new SectionHeader();
            SuspendLayout();

            alertDisplay.Dock = DockStyle.Top;
            alertDisplay.Location = new Point(0, 0);
            alertDisplay.Margin = new Padding(3, 3, 4, 3);
            alertDisplay.Name = ResourceLookup.CreateTimeout("", lookupKey);
            alertDisplay.Size = new Size(489, 22);
            alertDisplay.TabIndex = 19;
            alertDisplay.Text = ResourceLookup.CreateTimeout("", lookupKey);
            storeTimeZone.Font = new Font(ResourceLookup.CreateTimeout("", lookupKey),
            8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            storeTimeZone.Location = new Point(3, 30);
            storeTimeZone.Name = ResourceLookup.CreateTimeout("", lookupKey);
            storeTimeZone.Size = new Size(448, 88);
            storeTimeZone.TabIndex = 31;
            downloadStrategy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            downloadStrategy.AutoSize = true;
            downloadStrategy.Font = new Font(ResourceLookup.CreateTimeout("", lookupKey), 8.25F, FontStyle.Regular,
            GraphicsUnit.Point, (byte) 0);
            downloadStrategy.Location = new Point(0, 155);
            downloadStrategy.Name = ResourceLookup.CreateTimeout("", lookupKey);
            downloadStrategy.Size = new Size(489, 73);
            downloadStrategy.TabIndex = 32;
            sectionHeader1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sectionHeader1.Location = new Point(0, 131);
            sectionHeader1.Name = ResourceLookup.CreateTimeout("", lookupKey);
            sectionHeader1.Size = new Size(489, 23);
            sectionHeader1.TabIndex = 33;
            sectionHeader1.Text = ResourceLookup.CreateTimeout("", lookupKey);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(sectionHeader1);
            Controls.Add(storeTimeZone);
            Controls.Add(alertDisplay);
            Controls.Add(downloadStrategy);
            Font = new Font(ResourceLookup.CreateTimeout("", lookupKey),
            8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            Name = ResourceLookup.CreateTimeout("", lookupKey);
            Size = new Size(489, 238);
            ResumeLayout(false);
            PerformLayout();
        }
        /// <summary>
        /// These controls are created in InitializeComponent, which the constructor runs, so they
        /// exist before LoadStore or SaveToStore use them.
        /// </summary>
        private SectionHeader alertDisplay;
        private TimeZoneSettingsPanel storeTimeZone;
        private ThreeDCartDaysBackSettings downloadStrategy;
        private SectionHeader sectionHeader1;
    }
}
