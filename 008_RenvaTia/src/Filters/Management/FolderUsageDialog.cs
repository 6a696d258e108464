/*
 * Shows which filters depend on a non-shared folder. The constructor throws for a null argument, a
 * filter that is not a folder, or a shared folder. On load it takes each node that uses the folder
 * and adds every node of that node's tree. It then resolves their IDs to display strings and lists
 * them in a read-only text box. If no strings come back, the usage panel is hidden and the form
 * shrinks by the panel's height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data;

namespace RenvaTia.Filters.Management
{
    /// <summary>
    /// Dialog showing the filters that make use of a folder
    /// </summary>
    public class FolderUsageDialog : Form
    {
        // The folder we are showing the usage of
        private FilterEntity folder;

        private IContainer components = null;
        private PictureBox pictureBoxIcon;
        private Label labelTitle;
        private Label labelInfo;
        private Button ok;
        private Button cancel;
        private Panel panelUsage;
        private Label labelUsage;
        private PictureBox pictureBoxWarning;
        private TextBox usageTextBox;
        private Label labelUsageInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public FolderUsageDialog(FilterEntity folder)
        {
            InitializeComponent();

            if (folder == null)
            {
                throw new ArgumentNullException("folder");
            }

            this.folder = folder;

            if (!folder.IsFolder)
            {
                throw new InvalidOperationException("The filter is not a folder.");
            }

            // Shared folders are refused with an InvalidOperationException, like non-folders.
            if (FilterNodeFactory.IsSharedFilter(folder))
            {
                throw new InvalidOperationException("The folder is shared.");
            }
        }

        /// <summary>
        /// Load the list of filters that use the folder
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<FilterNodeEntity> usingNodes = new List<FilterNodeEntity>();

            // A single using node can add several entries, because all the nodes GetNodeTree
            // returns for it are collected.
            foreach (FilterNodeEntity usingNode in FilterNodeFactory.GetUsingNodes(folder))
            {
                usingNodes.AddRange(FilterNodeFactory.GetNodeTree(usingNode));
            }

            // The resolved strings, not usingNodes, decide whether the usage panel is shown.
            List<string> usage = EntityKeyFormatter.ResolveReferences(usingNodes.Select(node => node.FilterNodeID).ToList());

            // Nothing uses it, so there is nothing to show
            if (usage.Count == 0)
            {
                panelUsage.Visible = false;
                // Shrinking by the hidden panel's height removes the gap it would leave; ok and
                // cancel are anchored to the bottom, so they move up with the edge.
                Height -= panelUsage.Height;
                return;
            }

            usageTextBox.Lines = usage.ToArray();

            // The singular caption is chosen from the number of collected nodes, not from the
            // number of resolved lines.
            if (usingNodes.Count == 1)
            {
                labelUsageInfo.Text = "The following filter uses this folder:";
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FolderUsageDialog));
            this.labelTitle = new Label();
            this.labelInfo = new Label();
            this.ok = new Button();
            this.cancel = new Button();
            this.pictureBoxIcon = new PictureBox();
            this.panelUsage = new Panel();
            this.labelUsage = new Label();
            this.pictureBoxWarning = new PictureBox();
            this.usageTextBox = new TextBox();
            this.labelUsageInfo = new Label();
            ((ISupportInitialize) this.pictureBoxIcon).BeginInit();
            this.panelUsage.SuspendLayout();
            ((ISupportInitialize) this.pictureBoxWarning).BeginInit();
            this.SuspendLayout();
            //
            // labelTitle
            //
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new Point(50, 12);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(199, 13);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "This folder is in use by other filters.";
            //
            // labelInfo
            //
            this.labelInfo.ForeColor = Color.DimGray;
            this.labelInfo.Location = new Point(50, 35);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(319, 33);
            this.labelInfo.TabIndex = 2;
            this.labelInfo.Text = "Filters that use this folder are affected by any change made to it.";
            //
            // ok
            //
            this.ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ok.DialogResult = DialogResult.OK;
            this.ok.Location = new Point(216, 195);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 1;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            //
            // cancel
            //
            this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(297, 195);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 0;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            //
            // pictureBoxIcon
            //
            this.pictureBoxIcon.Image = (Image) resources.GetObject("pictureBoxIcon.Image");
            this.pictureBoxIcon.Location = new Point(12, 12);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new Size(32, 32);
            this.pictureBoxIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBoxIcon.TabIndex = 0;
            this.pictureBoxIcon.TabStop = false;
            //
            // panelUsage
            //
            this.panelUsage.Controls.Add(this.labelUsage);
            this.panelUsage.Controls.Add(this.pictureBoxWarning);
            this.panelUsage.Controls.Add(this.usageTextBox);
            this.panelUsage.Controls.Add(this.labelUsageInfo);
            this.panelUsage.Location = new Point(8, 67);
            this.panelUsage.Name = "panelUsage";
            this.panelUsage.Size = new Size(373, 123);
            this.panelUsage.TabIndex = 10;
            //
            // labelUsage
            //
            this.labelUsage.AutoSize = true;
            this.labelUsage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.labelUsage.Location = new Point(21, 9);
            this.labelUsage.Name = "labelUsage";
            this.labelUsage.Size = new Size(54, 13);
            this.labelUsage.TabIndex = 7;
            this.labelUsage.Text = "In Use";
            //
            // pictureBoxWarning
            //
            this.pictureBoxWarning.Image = (Image) resources.GetObject("pictureBoxWarning.Image");
            this.pictureBoxWarning.Location = new Point(5, 8);
            this.pictureBoxWarning.Name = "pictureBoxWarning";
            this.pictureBoxWarning.Size = new Size(22, 16);
            this.pictureBoxWarning.TabIndex = 159;
            this.pictureBoxWarning.TabStop = false;
            //
            // usageTextBox
            //
            this.usageTextBox.Location = new Point(4, 28);
            this.usageTextBox.Multiline = true;
            this.usageTextBox.Name = "usageTextBox";
            this.usageTextBox.ReadOnly = true;
            this.usageTextBox.ScrollBars = ScrollBars.Both;
            this.usageTextBox.Size = new Size(360, 88);
            this.usageTextBox.TabIndex = 8;
            //
            // labelUsageInfo
            //
            this.labelUsageInfo.AutoSize = true;
            this.labelUsageInfo.Location = new Point(75, 9);
            this.labelUsageInfo.Name = "labelUsageInfo";
            this.labelUsageInfo.Size = new Size(230, 13);
            this.labelUsageInfo.TabIndex = 4;
            this.labelUsageInfo.Text = "The following filters use this folder:";
            //
            // FolderUsageDialog
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(384, 230);
            this.Controls.Add(this.panelUsage);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBoxIcon);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FolderUsageDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Folder In Use";
            this.Load += new EventHandler(this.OnLoad);
            ((ISupportInitialize) this.pictureBoxIcon).EndInit();
            this.panelUsage.ResumeLayout(false);
            this.panelUsage.PerformLayout();
            ((ISupportInitialize) this.pictureBoxWarning).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
