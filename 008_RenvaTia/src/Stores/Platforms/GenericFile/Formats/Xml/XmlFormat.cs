/*
 * Hosts the XML store settings page, with an XsltSettingsControl in the format section above a
 * FileSourceControl in the file source section. OnStoreSelected passes the selected store to both
 * child controls. IsStoreAvailable writes edits back from them, file source first, and writes the
 * XSLT settings only for non-Http sources. It stops and returns false as soon as either child
 * reports a failure.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Management;
using System.Xml;
using System.IO;
using RenvaTia.Data.Import.Xml.Schema;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Templates.Printing;
using RenvaTia.Stores.Management;
using RenvaTia.Templates.Media;
using RenvaTia.UI.Controls;

namespace RenvaTia.Stores.Platforms.GenericFile.Formats.Xml
{
    /// <summary>
    /// Control for configuring a generic module store
    /// </summary>
    public class XmlFormat : StoreManagementControl
    {
        IContainer components = null;
        FileSourceControl fileSourceControl;
        SectionHeader sectionHeaderFormat;
        SectionHeader sectionHeaderSource;
        XsltSettingsControl xmlFormatConfigurationControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public XmlFormat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The store has been changed, load the data
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            // The cast throws InvalidCastException for any store that is not a
            // GenericFileStoreEntity, so both methods need one.
            GenericFileStoreEntity genericStore = (GenericFileStoreEntity) store;

            xmlFormatConfigurationControl.LoadSettings(genericStore);

            fileSourceControl.LoadFileSource(genericStore, false);
        }

        /// <summary>
        /// Save the data to the store
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            GenericFileStoreEntity genericStore = (GenericFileStoreEntity) store;

            // first verify we can save the file source
            if (!fileSourceControl.SaveToStore(genericStore))
            {
                // Returning here leaves any pending XSLT choice unsaved.
                return false;
            }

            // second, if it's not a web connect store, verify the format
            if (genericStore.FileSource != (int) FileSource2.Http)
            {
                if (!xmlFormatConfigurationControl.SaveSettings(genericStore))
                {
                    return false;
                }
            }

            return true;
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
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            this.fileSourceControl = new RenvaTia.Stores.Platforms.GenericFile.Sources.FileSourceControl();
            this.sectionHeaderFormat = new RenvaTia.UI.Controls.SectionHeader();
            this.sectionHeaderSource = new RenvaTia.UI.Controls.SectionHeader();
            this.xmlFormatConfigurationControl = new XsltSettingsControl();
            this.SuspendLayout();
            // 
            // fileSourceControl
            // 
            this.fileSourceControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileSourceControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileSourceControl.Location = new System.Drawing.Point(14, 276);
            this.fileSourceControl.Name = "fileSourceControl";
            this.fileSourceControl.Size = new System.Drawing.Size(585, 170);
            this.fileSourceControl.TabIndex = 0;
            // 
            // sectionHeaderFormat
            // 
            this.sectionHeaderFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sectionHeaderFormat.Location = new System.Drawing.Point(13, 10);
            this.sectionHeaderFormat.Name = "sectionHeaderFormat";
            this.sectionHeaderFormat.Size = new System.Drawing.Size(586, 22);
            this.sectionHeaderFormat.TabIndex = 4;
            this.sectionHeaderFormat.Text = "XML Format";
            // 
            // sectionHeaderSource
            // 
            this.sectionHeaderSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sectionHeaderSource.Location = new System.Drawing.Point(13, 280);
            this.sectionHeaderSource.Name = "sectionHeaderSource";
            this.sectionHeaderSource.Size = new System.Drawing.Size(586, 22);
            this.sectionHeaderSource.TabIndex = 5;
            this.sectionHeaderSource.Text = "File Source";
            // 
            // xmlFormatConfigurationControl
            // 
            this.xmlFormatConfigurationControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xmlFormatConfigurationControl.SetExpanded(false);
            this.xmlFormatConfigurationControl.Location = new System.Drawing.Point(8, 6);
            this.xmlFormatConfigurationControl.Name = "xmlFormatConfigurationControl";
            this.xmlFormatConfigurationControl.Size = new System.Drawing.Size(509, 269);
            this.xmlFormatConfigurationControl.TabIndex = 6;
            // 
            // XmlFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.sectionHeaderSource);
            this.Controls.Add(this.sectionHeaderFormat);
            this.Controls.Add(this.fileSourceControl);
            this.Controls.Add(this.xmlFormatConfigurationControl);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "XmlFormat";
            this.Size = new System.Drawing.Size(609, 449);
            this.ResumeLayout(false);
        }
    }
}
