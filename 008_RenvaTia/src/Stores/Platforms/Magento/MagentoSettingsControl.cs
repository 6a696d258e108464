/*
 * Panel for editing a Magento store's settings, which places a ComputerPolicyPanel for the
 * connection settings above a checkbox for the store's split-order online status flag. Bind hands
 * the store to the inner panel and loads the flag, and each click writes the flag straight to the
 * entity, so there is no separate save step. Bind has to run before the checkbox changes, because
 * the handler writes to the bound store.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// UserControl for editing magento specific store options
    /// </summary>
    public class MagentoSettingsControl : UserControl, IStorePanel
    {
        private MagentoStoreEntity store;
        private IContainer components;
        private ComputerPolicyPanel webClientSettings;
        private Label labelOnlineStatusDetail;
        private Label labelOnlineStatusInfo;
        private CheckBox chkOnlineStatus;

        /// <summary>
        /// Constructor
        /// </summary>
        public MagentoSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the given store into the control
        /// </summary>
        public void Bind(StoreEntity genericStore)
        {
            webClientSettings.Bind(genericStore);
            // The store is assigned before Checked is set, because setting Checked can raise
            // CheckedChanged, whose handler writes to this field.
            store = (MagentoStoreEntity)genericStore;
            chkOnlineStatus.Checked = store.UpdateSplitOrderOnlineStatus;
        }

        /// <summary>
        /// Reloads the store settings panel
        /// </summary>
        public void Reload()
        {
            webClientSettings.Reload();
        }

        private void OnUpdateSplitOrderOnlineStatusCheckedChanged(object sender, EventArgs e)
        {
            // The entity changes as soon as the box is toggled.
            store.UpdateSplitOrderOnlineStatus = chkOnlineStatus.Checked;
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
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            labelOnlineStatusDetail = new Label();
            labelOnlineStatusInfo = new Label();
            chkOnlineStatus = new CheckBox();
            webClientSettings = new ComputerPolicyPanel();
            SuspendLayout();
            // 
            // labelOnlineStatusDetail
            // 
            labelOnlineStatusDetail.AutoSize = true;
            labelOnlineStatusDetail.Location = new Point(20, 117);
            labelOnlineStatusDetail.Name = "";
            labelOnlineStatusDetail.Size = new Size(239, 13);
            labelOnlineStatusDetail.TabIndex = 7;
            labelOnlineStatusDetail.Text = "";
            // 
            // labelOnlineStatusInfo
            // 
            labelOnlineStatusInfo.AutoSize = true;
            labelOnlineStatusInfo.Location = new Point(20, 103);
            labelOnlineStatusInfo.Name = "";
            labelOnlineStatusInfo.Size = new Size(410, 13);
            labelOnlineStatusInfo.TabIndex = 6;
            labelOnlineStatusInfo.Text = "";
            // 
            // chkOnlineStatus
            // 
            chkOnlineStatus.AutoSize = true;
            chkOnlineStatus.Location = new Point(3, 83);
            chkOnlineStatus.Name = "";
            chkOnlineStatus.Size = new Size(228, 17);
            chkOnlineStatus.TabIndex = 5;
            chkOnlineStatus.Text = "";
            chkOnlineStatus.UseVisualStyleBackColor = true;
            chkOnlineStatus.CheckedChanged += new EventHandler(OnUpdateSplitOrderOnlineStatusCheckedChanged);
            // 
            // webClientSettings
            // 
            webClientSettings.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            webClientSettings.Location = new Point(0, 0);
            webClientSettings.Name = "";
            webClientSettings.Size = new Size(544, 73);
            webClientSettings.TabIndex = 0;
            // 
            // MagentoSettingsControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelOnlineStatusDetail);
            Controls.Add(labelOnlineStatusInfo);
            Controls.Add(chkOnlineStatus);
            Controls.Add(webClientSettings);
            Name = "";
            Size = new Size(544, 133);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Explicit IStorePanel members forward to the control's own Location and Width, so callers
        /// can position and size the panel through the interface.
        /// </summary>
        Point IStorePanel.Location
        {
            get
            {
                return Location;
            }
            set
            {
                Location = value;
            }
        }

        int IStorePanel.Width
        {
            get
            {
                return Width;
            }
            set
            {
                Width = value;
            }
        }
    }
}
