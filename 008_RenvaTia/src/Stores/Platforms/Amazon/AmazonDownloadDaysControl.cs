/*
 * Lets the user set how many past days of orders to download initially for an Amazon store.
 * OnStoreSelected copies the entity's InitialDownloadDays into the text box, and IsStoreAvailable
 * later parses that text, checks it against the limits built in the constructor, and either shows
 * an error and returns false or writes the number back to the entity and returns true. Both
 * methods throw ArgumentException for anything that is not an AmazonStoreEntity.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.Amazon
{
    /// <summary>
    /// UserControl for setting up Amazon stores
    /// </summary>
    [ToolboxItem(true)]
    public class AmazonDownloadDaysControl : StoreManagementControl
    {
        // Used for validation
        private DownloadDayLimits downloadDayLimits;

        private IContainer components;
        private PictureBox pictureBox;
        private Label labelDownloadDays;
        /// <summary>
        /// Holds the day count as free text, so every check happens only when IsStoreAvailable
        /// parses it.
        /// </summary>
        private TextBox initialDownloadDays;
        private Label labelDays;

        /// <summary>
        /// Create and initialize a new control
        /// </summary>
        public AmazonDownloadDaysControl()
        {
            InitializeComponent();

            // Sets a default of 14 and an upper limit of 30; IsStoreAvailable reads only the upper
            // limit.
            DownloadDayLimits limits = new DownloadDayLimits(StoreRegistry.Connected);
            limits.SetDefaultDays(14);
            limits.SetUpperLimit(30);
            downloadDayLimits = limits;
        }

        /// <summary>
        /// Used by the host to populate the control with the given entity data
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown if the given store entity is not a Amazon store</exception>
        [SuppressMessage("SonarQube", "S3215:Interface instances should not be cast to concrete types",
            Justification = "By design")]
        public override void OnStoreSelected(StoreEntity store)
        {
            // The as-cast also yields null for a null store, so null input throws the same
            // ArgumentException.
            AmazonStoreEntity amazonStore = store as AmazonStoreEntity;
            if (amazonStore == null)
            {
                throw new ArgumentException("Can't use a store that is not an Amazon store.", "store");
            }

            // Writes the plain integer text that IsStoreAvailable parses back.
            initialDownloadDays.Text = amazonStore.InitialDownloadDays.ToString();

            // Always call base once we have loaded the store since most of the methods
            // that load are virtual
            base.OnStoreSelected(store);
        }

        /// <summary>
        /// Used by the host to save changes in the form back to the entity
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown if the given store entity is not a Amazon store</exception>
        [SuppressMessage("SonarQube", "S3215:Interface instances should not be cast to concrete types",
            Justification = "By design")]
        public override bool IsStoreAvailable(StoreEntity store)
        {
            AmazonStoreEntity amazonStore = store as AmazonStoreEntity;
            if (amazonStore == null)
            {
                throw new ArgumentException("Can't use a store that is not an Amazon store.", "store");
            }

            // Validate the value
            if (initialDownloadDays.Text.Trim().Length == 0)
            {
                // Blank or whitespace-only input gets its own message before any parsing is tried.
                MessageHelper.ShowError(this, "Please enter a valid number of days to download orders from the past.");
                return false;
            }

            int days;
            // TryParse fails both on non-numeric text such as "abc" and on numbers too large for
            // int, such as "99999999999".
            if (!int.TryParse(initialDownloadDays.Text.Trim(), out days))
            {
                MessageHelper.ShowError(this, "The number of days to download is not valid.");
                return false;
            }

            int? maxDays = downloadDayLimits.GetUpperLimit();
            // With the limit of 30, "0" and "-5" fail, "30" passes and "31" fails; with no limit
            // set, only values of zero or less fail.
            if (days <= 0 || (maxDays.HasValue && days > maxDays.Value))
            {
                // Entering "45" shows "The maximum initial download period is 30 days."; the
                // generic message is used only when no limit exists.
                if (downloadDayLimits.GetUpperLimit().HasValue)
                {
                    MessageHelper.ShowError(this, string.Format("The maximum initial download period is {0} days.", downloadDayLimits.GetUpperLimit()));
                }
                else
                {
                    MessageHelper.ShowError(this, "The number of days to download is not valid.");
                }

                return false;
            }

            // Reached only after every check passes, so a false return leaves the entity's value
            // unchanged.
            amazonStore.InitialDownloadDays = days;

            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox = new PictureBox();
            this.labelDownloadDays = new Label();
            this.initialDownloadDays = new TextBox();
            this.labelDays = new Label();
            ((ISupportInitialize) this.pictureBox).BeginInit();
            this.SuspendLayout();
            //
            // pictureBox
            //
            this.pictureBox.Image = Resources.nav_down_green1;
            this.pictureBox.Location = new Point(3, 3);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(24, 24);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            //
            // labelDownloadDays
            //
            this.labelDownloadDays.AutoSize = true;
            this.labelDownloadDays.Font = new Font(this.Font.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.labelDownloadDays.Location = new Point(33, 11);
            this.labelDownloadDays.Name = "labelDownloadDays";
            this.labelDownloadDays.Size = new Size(226, 13);
            this.labelDownloadDays.TabIndex = 2;
            this.labelDownloadDays.Text = "Download orders from the past";
            //
            // initialDownloadDays
            //
            this.initialDownloadDays.Location = new Point(49, 30);
            this.initialDownloadDays.Name = "initialDownloadDays";
            this.initialDownloadDays.Size = new Size(55, 21);
            this.initialDownloadDays.TabIndex = 3;
            //
            // labelDays
            //
            this.labelDays.AutoSize = true;
            this.labelDays.Location = new Point(110, 33);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new Size(55, 13);
            this.labelDays.TabIndex = 4;
            this.labelDays.Text = "days";
            //
            // AmazonDownloadDaysControl
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.labelDownloadDays);
            this.Controls.Add(this.initialDownloadDays);
            this.Controls.Add(this.labelDays);
            this.Name = "AmazonDownloadDaysControl";
            this.Size = new Size(266, 60);
            ((ISupportInitialize) this.pictureBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
