/*
 * A wizard page that holds one account settings control. InitializeComponent sets the fonts,
 * layout, title and description, and wires StepNext to OnStepNext. Dispose frees the designer
 * container only when disposing is true, then defers to the base page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.ShopSite
{
    /// <summary>
    /// Wizard page for entering the account settings of the online store
    /// </summary>
    public partial class ShopSiteAccountPage : WizardPage
    {
        /// <summary>
        /// This stays null unless designer code assigns it, so Dispose checks for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ShopSiteAccountSettingsControl accountSettingsControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShopSiteAccountPage()
        {
            // Must run before the page is shown, because it creates accountSettingsControl and
            // attaches the StepNext handler.
            InitializeComponent();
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.accountSettingsControl = new ShopSiteAccountSettingsControl();
            this.SuspendLayout();
            // 
            // accountSettingsControl
            // 
            this.accountSettingsControl.Font = new Font(StringDecoder.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.accountSettingsControl.Location = new Point(3, 3);
            this.accountSettingsControl.Name = StringDecoder.Decode("ᓊᓌᓌᓘᓞᓗᓝᒼᓎᓝᓝᓒᓗᓐᓜᒬᓘᓗᓝᓛᓘᓕ");
            this.accountSettingsControl.Size = new Size(516, 245);
            this.accountSettingsControl.TabIndex = 0;
            // 
            // ShopSiteAccountPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.accountSettingsControl);
            this.Description = StringDecoder.Decode("ᒮᓗᓝᓎᓛᒉᓝᓑᓎᒉᓏᓘᓕᓕᓘᓠᓒᓗᓐᒉᓒᓗᓏᓘᓛᓖᓊᓝᓒᓘᓗᒉᓊᓋᓘᓞᓝᒉᓢᓘᓞᓛᒉᓘᓗᓕᓒᓗᓎᒉᓜᓝᓘᓛᓎᒗ");
            this.Font = new Font(StringDecoder.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = StringDecoder.Decode("ᒼᓑᓘᓙᒼᓒᓝᓎᒪᓌᓌᓘᓞᓗᓝᒹᓊᓐᓎ");
            this.Size = new Size(522, 264);
            this.Title = StringDecoder.Decode("ᒼᓝᓘᓛᓎᒉᒼᓎᓝᓞᓙ");
            this.StepNext += new EventHandler<WizardStepEventArgs>(this.OnStepNext);
            this.ResumeLayout(false);
        }
    }
}
