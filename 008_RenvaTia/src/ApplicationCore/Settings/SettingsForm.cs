/*
 * Shows one settings page at a time beside a list of page names and saves them all when OK is
 * pressed. AddPage keeps the pages list and the list box items in step, so a list index is also an
 * index into pages. Choosing a name swaps the page hosted in the panel. On OK, each page that was
 * ever shown gets OnInitialize to save its changes before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Autofac;

namespace RenvaTia.ApplicationCore.Settings
{
    /// <summary>
    /// The options dialog: a list of the settings pages, the page chosen, and OK (save every page) or Cancel
    /// </summary>
    public class SettingsForm : Form
    {
        readonly List<SettingsPage> pages = new List<SettingsPage>();
        readonly ListBox pageList = new ListBox { Dock = DockStyle.Left, Width = 150, IntegralHeight = false };
        readonly Panel pageHost = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingsForm(ILifetimeScope lifetimeScope)
        {
            Text = "Options";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(720, 520);

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(548, 8) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(632, 8) };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ok.Click += OnOk;

            // Docking follows the reverse of this order: buttons takes the full-width bottom strip
            // first, then pageList the left side, and pageHost fills the rest.
            Controls.Add(pageHost);
            Controls.Add(pageList);
            Controls.Add(buttons);

            AddPage("Appearance", new AppearanceSettingsControl(lifetimeScope));
            AddPage("Single Scan", new SingleScanSettingsControl(this, lifetimeScope));
            AddPage("Logging", new LoggingSettingsPanel());

            // The handler is attached before the index is set below, so setting index 0 already
            // shows the first page.
            pageList.SelectedIndexChanged += (s, e) => ShowPage(pages[pageList.SelectedIndex]);
            pageList.SelectedIndex = 0;
        }

        /// <summary>
        /// Add a page to the list
        /// </summary>
        void AddPage(string name, SettingsPage page)
        {
            page.Dock = DockStyle.Fill;
            pages.Add(page);
            pageList.Items.Add(name);
        }

        /// <summary>
        /// Show the given page
        /// </summary>
        void ShowPage(SettingsPage page)
        {
            // The panel holds only the current page; Clear removes the previous one without
            // disposing it, and Dispose below handles that.
            pageHost.Controls.Clear();
            pageHost.Controls.Add(page);
        }

        /// <summary>
        /// Save every page that was created
        /// </summary>
        void OnOk(object sender, EventArgs e)
        {
            foreach (SettingsPage page in pages)
            {
                // Created is false for a page whose handle was never made, so a page the user
                // never opened is not saved.
                if (page.Created)
                {
                    page.OnInitialize();
                }
            }
        }

        /// <summary>
        /// Dispose the pages that are not shown too
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Pages not hosted in the panel are not child controls, so base.Dispose would not
                // reach them.
                pages.ForEach(x => x.Dispose());
            }

            base.Dispose(disposing);
        }
    }
}
