/*
 * Loads a filter into a condition group panel and writes the edited conditions back to it.
 * LoadFilter builds the panel's content from the filter's stored definition, or from its target
 * when it has none. For folders, a checkbox decides whether the folder keeps a definition at all;
 * for other filters the checkbox panel is hidden. TrySaveDefinition reads the checkbox and the
 * panel back into filter.Definition. LoadFilter must run before TrySaveDefinition, because the
 * stored filter is null until then.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Content;
using RenvaTia.UI.Controls;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// A control that contains all the filter content UI
    /// </summary>
    public class FilterEditor : UserControl
    {
        private IContainer components;

        // The filter being edited
        FilterEntity filter = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the filter content into the control
        /// </summary>
        public void LoadFilter(FilterEntity filter)
        {
            // The argument is checked before any field or control is touched, so a null input
            // leaves the editor's previous state unchanged.
            if (filter == null)
            {
                throw new ArgumentNullException("filter");
            }

            this.filter = filter;

            if (filter.Definition == null)
            {
                this.filterGraphControl.LoadContent(new FilterContent((FilterTarget) filter.FilterTarget));
            }
            else
            {
                this.filterGraphControl.LoadContent(new FilterContent(filter.Definition));
            }

            if (filter.IsFolder)
            {
                if (FilterNodeFactory.CanShowFolder(filter))
                {
                    // The checkbox starts checked, so with a null definition this changes it to
                    // false, raises CheckedChanged, and OnChangeSalesForWatermark then hides the
                    // editors; with a definition there is no change and no event.
                    this.sales_checkbox_watermark.Checked = (filter.Definition != null);
                }
                else
                {
                    // Here the editors' visibility is set directly from whether a definition
                    // exists, and the checkbox copies that value.
                    this.filterGraphControl.ShowEditors = (filter.Definition != null);
                    this.sales_checkbox_watermark.Checked = this.filterGraphControl.ShowEditors;
                }
            }
            else
            {
                // With the panel hidden, a non-folder always takes the definition branch of
                // TrySaveDefinition.
                this.watermark_panel.Visible = false;
            }
        }

        /// <summary>
        /// The checkbox for using conditions has been checked or unchecked
        /// </summary>
        private void OnChangeSalesForWatermark(object sender, EventArgs e)
        {
            this.filterGraphControl.ShowEditors = this.sales_checkbox_watermark.Checked;
        }

        /// <summary>
        /// Save changes to the filter definition back to the filter itself.  Returns false if there is a problem with the content
        /// ready for saving.
        /// </summary>
        public bool TrySaveDefinition()
        {
            if (filter.IsFolder && !sales_checkbox_watermark.Checked)
            {
                // No definition
                if (filter.Definition != null)
                {
                    filter.Definition = null;
                }
            }
            else
            {
                // Use the definition
                if (!this.filterGraphControl.ApplyChanges())
                {
                    return false;
                }
                filter.Definition = this.filterGraphControl.Definition.GetXml();
            }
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.watermark_panel = new System.Windows.Forms.Panel();
            this.sales_checkbox_watermark = new System.Windows.Forms.CheckBox();
            this.filterGraphControl = new RenvaTia.Filters.Controls.ConditionGroupPanel();
            this.checkForNewUpdatesBagde = new RenvaTia.UI.Controls.HelpLink2();
            this.watermark_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // watermark_panel
            // 
            this.watermark_panel.Controls.Add(this.checkForNewUpdatesBagde);
            this.watermark_panel.Controls.Add(this.sales_checkbox_watermark);
            this.watermark_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.watermark_panel.Location = new System.Drawing.Point(0, 0);
            this.watermark_panel.Name = "watermark_panel";
            this.watermark_panel.Size = new System.Drawing.Size(609, 27);
            this.watermark_panel.TabIndex = 0;
            // 
            // sales_checkbox_watermark
            // 
            this.sales_checkbox_watermark.AutoSize = true;
            this.sales_checkbox_watermark.Checked = true;
            this.sales_checkbox_watermark.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sales_checkbox_watermark.Location = new System.Drawing.Point(11, 5);
            this.sales_checkbox_watermark.Name = "sales_checkbox_watermark";
            this.sales_checkbox_watermark.Size = new System.Drawing.Size(281, 17);
            this.sales_checkbox_watermark.TabIndex = 1;
            this.sales_checkbox_watermark.Text = "Organize items for this search (use a search criteria)";
            this.sales_checkbox_watermark.UseVisualStyleBackColor = true;
            this.sales_checkbox_watermark.CheckedChanged += new System.EventHandler(this.OnChangeSalesForWatermark);
            // 
            // filterGraphControl
            // 
            this.filterGraphControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterGraphControl.Location = new System.Drawing.Point(0, 27);
            this.filterGraphControl.Name = "filterGraphControl";
            this.filterGraphControl.Size = new System.Drawing.Size(609, 407);
            this.filterGraphControl.TabIndex = 1;
            // 
            // checkForNewUpdatesBagde
            // 
            this.checkForNewUpdatesBagde.Title = "";
            this.checkForNewUpdatesBagde.Location = new System.Drawing.Point(289, 6);
            this.checkForNewUpdatesBagde.Name = "checkForNewUpdatesBagde";
            this.checkForNewUpdatesBagde.Size = new System.Drawing.Size(12, 12);
            this.checkForNewUpdatesBagde.TabIndex = 21;
            this.checkForNewUpdatesBagde.Caption = "If selected, items in this search will be organized according to filters you des" +
    "ign.\r\nWithout this selected, items can only be organized manually.";
            // 
            // FilterContentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.filterGraphControl);
            this.Controls.Add(this.watermark_panel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FilterContentControl";
            this.Size = new System.Drawing.Size(609, 434);
            this.watermark_panel.ResumeLayout(false);
            this.watermark_panel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel watermark_panel;
        private System.Windows.Forms.CheckBox sales_checkbox_watermark;
        private RenvaTia.Filters.Controls.ConditionGroupPanel filterGraphControl;
        private HelpLink2 checkForNewUpdatesBagde;

        #endregion
    }
}
