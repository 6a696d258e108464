/*
 * A WinForms user control for choosing a printer and a paper source, with a page setup button,
 * laid out as three top-docked panels. Populate binds the printer combo to the installed printers
 * plus optional placeholder entries and picks a selection. Each selection change runs
 * PrinterChanged, which reloads the paper sources for that printer, and then raises
 * SelectionChanged. The three show flags, set through the properties, drive UpdateAlignment and
 * UpdateVisibility, which reposition the controls and resize the control to fit its visible
 * panels. GetSelectedPrinter and GetSelectedPaperKind read back the choice, and the page setup
 * button hands both to PrintPageDlg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.UI;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Templates.Printing;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Custom control implementing the UI for printer selection
    /// </summary>
    public class LabelSheetPreview : UserControl
    {
        /// <summary>
        /// showDefault backs ShowPaperSize (source panel), showPrinter backs ShowLabels (the three
        /// captions) and showPage backs ShowButton (page panel, hidden until set).
        /// </summary>
        bool showDefault = true;
        bool showPrinter = true;
        bool showPage;

        /// <summary>
        /// Backing delegate for SelectionChanged, invoked at the end of OnSelectedPrinterChanged.
        /// </summary>
        EventHandler onPrinterChanged;

        private IContainer components;
        private Label printerLabel;
        private Label defaultLabel;
        private ComboBox source;
        private ComboBox printer;
        private Label copiesLabel;
        private Button printPage;
        private ErrorProvider errorProvider;
        private Panel pagePanel;
        private Panel sourcePanel;
        private Panel printerPanel;

        /// <summary>
        /// Selected printer changed
        /// </summary>
        public event EventHandler SelectionChanged
        {
            add { onPrinterChanged += value; }
            remove { onPrinterChanged -= value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LabelSheetPreview()
        {
            InitializeComponent();

            // Everything starts disabled until Populate or a printer selection enables it.
            printer.Enabled = false;
            printPage.Enabled = false;
            source.Enabled = false;
        }

        /// <summary>
        /// Form is loading
        /// </summary>
        void OnLoad(object s, EventArgs args)
        {
            // Runs at Load so flag values set before the control is shown are applied; later
            // changes go through the property setters.
            UpdateAlignment();
            UpdateVisibility();
        }

        /// <summary>
        /// Custom hanlding for printer selection
        /// </summary>
        public void Reload()
        {
            // With a null name, no unavailable-printer entry can be added and no item name
            // matches, so the system default printer is selected whenever any printer is
            // installed.
            Populate(null, -1, TemplateMediaType.None);
        }

        /// <summary>
        /// Initializes the dropdown for the given printer
        /// </summary>
        [Cacheable]
        [ActionTiming]
        public void Populate(string printerName, int paperSourceKind, TemplateMediaType options)
        {
            // Binding one blank invalid item first replaces any earlier list; if this raises
            // SelectedIndexChanged, PrinterChanged sees an invalid item and disables the source
            // combo.
            printer.DataSource = new List<PrinterItem>
            {
                new PrinterItem
                {
                    Name = "",
                    DisplayText = "",
                    IsValid = false
                }
            };
            printer.DisplayMember = nameof(PrinterItem.DisplayText);
            printer.ValueMember = nameof(PrinterItem.Name);

            List<string> printerList;
            try
            {
                // On success the error icon is cleared and the printer combo matches the source
                // combo's width.
                printerList = InstalledPrinters.GetPrinterList();

                errorProvider.SetError(printer, null);
                printer.Width = source.Width;
            }
            catch (PrintingException ex)
            {
                // An empty list leads to the "No printers installed" entry unless a placeholder
                // below is added.
                printerList = new List<string>();
                errorProvider.SetError(printer, ex.Message);
                printer.Width = source.Width - 20; // This account for the exclamation icon
            }

            List<PrinterItem> printerItems = printerList.Select(x => new PrinterItem
            {
                Name = x,
                DisplayText = x,
                IsValid = true,
            }).ToList();

            // Example: printerName "Lab2" not installed and First set gives an invalid "'Lab2'
            // (unavailable)" entry at index 0 so the saved choice stays visible.
            if (!string.IsNullOrWhiteSpace(printerName) && !printerList.Contains(printerName) && (options & TemplateMediaType.First) != 0)
            {
                printerItems.Insert(0, new PrinterItem
                {
                    Name = printerName,
                    DisplayText = string.Format("'{0}' (unavailable)", printerName),
                    IsValid = false
                });
            }

            // Needs a blank name, so it can never be added together with the unavailable entry
            // above; its Name is "" and it is invalid.
            if (string.IsNullOrWhiteSpace(printerName) && (options & TemplateMediaType.Second) != 0)
            {
                printerItems.Insert(0, new PrinterItem
                {
                    Name = printerName ?? "",
                    DisplayText = "Default printer for this computer",
                    IsValid = false
                });
            }

            // Placeholder entries alone are enough to enable the combo and button.
            printer.Enabled = printerItems.Count > 0;
            printPage.Enabled = printer.Enabled;

            // There are printer items
            if (printerItems.Count > 0)
            {
                printer.DataSource = printerItems;
                // Exact name match wins; a passed "" matches the default placeholder, while null
                // matches nothing and falls to the system default printer.
                if (printerItems.Any(x => x.Name == printerName))
                {
                    printer.SelectedValue = printerName;
                }
                else if (printerList.Count > 0)
                {
                    printer.SelectedValue = PrintTemplateFactory.GetDefaultPrinter().PrinterName;
                }
            }
            else
            {
                printer.DataSource = new List<PrinterItem>
                {
                    new PrinterItem
                    {
                        Name = "",
                        DisplayText = "No printers installed",
                        IsValid = false
                    }
                };
            }

            // If the DS change, we lost our selected index, so just select the first one.
            if (printer.SelectedIndex < 0)
                printer.SelectedIndex = 0;

            // The cast holds because every DataSource assigned to this combo is a PrinterItem
            // list.
            PrinterItem printerItem = (PrinterItem) printer.SelectedItem;

            // Ensure PrintSettings is initialized
            if (printerItem.IsValid)
            {
                // Same initialization check as PrinterChanged; when IsDuplex is false an error is
                // shown and the source combo stays disabled.
                PrintTemplate utility = PrintTemplateFactory.GetPrinter(printerItem.Name);
                if (!utility.IsDuplex)
                {
                    MessageHelper.ShowError(TopLevelControl, string.Format("Unable to initiallize printer '{0}'.", printerItem.Name));

                    source.Enabled = false;
                    return;
                }

                // A invalid printer defies all reason - auto select the default in that case
                if (printerItem.Name != printerName || !printerItem.IsValid)
                    paperSourceKind = 7;

                // Relies on an unmatched value leaving SelectedIndex at -1, which lets the two
                // fallbacks below run in order.
                source.SelectedValue = paperSourceKind;

                // If so, just select the PrinterSetting's paper source
                if (source.SelectedIndex == -1 && utility.PageSettings != null)
                    source.SelectedValue = utility.PageSettings.PaperSource.RawKind;

                // If so, - whatever the first one is
                if (source.SelectedIndex == -1 && source.Items.Count > 0)
                    source.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Get or Set if the labels should be shown
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool ShowLabels
        {
            // Setting a new value toggles the captions and repositions the controls; setting the
            // same value does nothing.
            get { return showPrinter; }
            set
            {
                if (showPrinter != value)
                {
                    showPrinter = value;
                    UpdateAlignment();
                }
            }
        }

        /// <summary>
        /// Get or Set if the paper source section should be shown
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool ShowPaperSize
        {
            // Applies only when the value changes, then re-sizes the control through
            // UpdateVisibility.
            get { return showDefault; }
            set
            {
                if (showDefault != value)
                {
                    showDefault = value;
                    UpdateVisibility();
                }
            }
        }

        /// <summary>
        /// Get or Set if the page section should be shown
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool ShowButton
        {
            // Defaults to false, so the page panel is excluded from the height until this is set.
            get { return showPage; }
            set
            {
                if (showPage != value)
                {
                    showPage = value;
                    UpdateVisibility();
                }
            }
        }

        /// <summary>
        /// Get the selected printer name, empty if nothing is selected
        /// </summary>
        public string GetSelectedPrinter()
        {
            PrinterItem printerItem = (PrinterItem) printer.SelectedItem;
            // For placeholder entries this returns their Name, which is the unavailable printer's
            // name or "" for the default entry.
            return (printerItem != null) ? printerItem.Name : string.Empty;
        }

        /// <summary>
        /// Get the selected paper source
        /// </summary>
        public int GetSelectedPaperKind()
        {
            // Falls back to 7 when the source combo is disabled or empty; otherwise returns the
            // bound Kind value.
            return (source.Enabled && source.Items.Count > 0)
                ? (int) source.SelectedValue
                : 7;
        }

        /// <summary>
        /// Printer selection was changed
        /// </summary>
        void OnSelectedPrinterChanged(object sender, EventArgs e)
        {
            // Sources are rebuilt before subscribers are notified, so handlers calling
            // GetSelectedPaperKind see the new printer's sources.
            PrinterChanged();

            // Page setup is available only for real installed printers, not placeholders.
            printPage.Enabled = ((PrinterItem) printer.SelectedItem).IsValid;

            if (onPrinterChanged != null)
                onPrinterChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Printer changed
        /// </summary>
        void PrinterChanged()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Clearing the list first ensures an invalid or failed printer never leaves the
            // previous printer's sources behind.
            source.DataSource = null;
            source.DisplayMember = "Name";
            source.ValueMember = "Kind";

            // Runs for every selection change, including those caused by Populate rebinding the
            // list.
            PrinterItem printerItem = (PrinterItem) printer.SelectedItem;

            if (!printerItem.IsValid)
            {
                source.Enabled = false;
                return;
            }

            // An IsDuplex value of false is treated as a failed initialization here.
            PrintTemplate utility = PrintTemplateFactory.GetPrinter(printerItem.Name);
            if (!utility.IsDuplex)
            {
                MessageHelper.ShowError(TopLevelControl, string.Format("Unable to initiallize printer '{0}'.", printerItem.Name));

                // Couldn't initialize, so we're not able to show any of the use settable options
                source.Enabled = false;
                return;
            }

            // Just show what ever the printer supports
            source.DataSource = utility.PaperSources.Cast<System.Drawing.Printing.PaperSource>().ToList();

            // If so and there's stuff there
            // just make sure there's something selected
            if (source.SelectedIndex == -1 && source.Items.Count > 0)
            {
                // Select the default setting
                source.SelectedValue = utility.PageSettings.PaperSource.RawKind;

                // Still could be -1, so make sure we have something selected
                if (source.SelectedIndex == -1)
                    source.SelectedIndex = 0;
            }

            // The combo is usable only when the printer reported at least one source.
            source.Enabled = source.Items.Count > 0;
        }

        /// <summary>
        /// Update alignment positions
        /// </summary>
        void UpdateAlignment()
        {
            // All three captions follow the single showPrinter flag.
            printerLabel.Visible = showPrinter;
            defaultLabel.Visible = showPrinter;
            copiesLabel.Visible = showPrinter;

            if (showPrinter)
            {
                // With the designer sizes the caption ends at 47, so the combos start at 51 and a
                // 346-wide control gives them 346 - 51 - 2 = 293.
                printer.Left = printerLabel.Right + 4;
                printer.Width = Width - printer.Left - 2;

                source.Left = printer.Left;
                source.Width = Width - printer.Left - 2;

                printPage.Left = printer.Left;
            }
            else
            {
                // Without captions the controls move to a 2-pixel margin and span the width minus
                // 2 on each side.
                printer.Left = 2;
                printer.Width = Width - printer.Left - 2;

                source.Left = 2;
                source.Width = Width - source.Left - 2;

                printPage.Left = 2;
            }
        }

        /// <summary>
        /// Update the visibility of controls
        /// </summary>
        void UpdateVisibility()
        {
            sourcePanel.Visible = showDefault;
            pagePanel.Visible = showPage;

            // Height is the largest Bottom among panels that are shown, and the printer panel
            // always counts; with the designer sizes all three shown give 87 and only the first
            // two give 57. DefaultIfEmpty yields 0 if there are no panels.
            Height = Controls.OfType<Panel>().Where(p => p == sourcePanel ? showDefault : (p != pagePanel || showPage)).Select(p => p.Bottom).DefaultIfEmpty().Max();
        }

        /// <summary>
        /// Custom printing pressed
        /// </summary>
        void OnCustomize(object sender, EventArgs e)
        {
            // The dialog receives the current printer and paper kind and is disposed when it
            // closes; its result is not read.
            using (PrintPageDlg dlg = new PrintPageDlg(this.GetSelectedPrinter(), this.GetSelectedPaperKind()))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components owns the ErrorProvider, so disposing it releases the error icon.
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
            this.components = new System.ComponentModel.Container();
            this.printerLabel = new System.Windows.Forms.Label();
            this.defaultLabel = new System.Windows.Forms.Label();
            this.source = new System.Windows.Forms.ComboBox();
            this.printer = new System.Windows.Forms.ComboBox();
            this.copiesLabel = new System.Windows.Forms.Label();
            this.printPage = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.printerPanel = new System.Windows.Forms.Panel();
            this.sourcePanel = new System.Windows.Forms.Panel();
            this.pagePanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.printerPanel.SuspendLayout();
            this.sourcePanel.SuspendLayout();
            this.pagePanel.SuspendLayout();
            this.SuspendLayout();
            //
            // printerLabel
            //
            this.printerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerLabel.Location = new System.Drawing.Point(3, 5);
            this.printerLabel.Name = "printerLabel";
            this.printerLabel.Size = new System.Drawing.Size(44, 16);
            this.printerLabel.TabIndex = 0;
            this.printerLabel.Text = "Printer:";
            //
            // defaultLabel
            //
            this.defaultLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.defaultLabel.Location = new System.Drawing.Point(1, 5);
            this.defaultLabel.Name = "defaultLabel";
            this.defaultLabel.Size = new System.Drawing.Size(44, 16);
            this.defaultLabel.TabIndex = 2;
            this.defaultLabel.Text = "Source:";
            //
            // source
            //
            this.source.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.source.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.source.ItemHeight = 13;
            this.source.Location = new System.Drawing.Point(53, 3);
            this.source.Name = "source";
            this.source.Size = new System.Drawing.Size(289, 21);
            this.source.TabIndex = 3;
            //
            // printer
            //
            this.printer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorProvider.SetIconPadding(this.printer, 2);
            this.printer.ItemHeight = 13;
            this.printer.Location = new System.Drawing.Point(53, 3);
            this.printer.Name = "printer";
            this.printer.Size = new System.Drawing.Size(289, 21);
            this.printer.TabIndex = 1;
            this.printer.SelectedIndexChanged += new System.EventHandler(this.OnSelectedPrinterChanged);
            //
            // copiesLabel
            //
            this.copiesLabel.AutoSize = true;
            this.copiesLabel.Location = new System.Drawing.Point(5, 6);
            this.copiesLabel.Name = "copiesLabel";
            this.copiesLabel.Size = new System.Drawing.Size(41, 13);
            this.copiesLabel.TabIndex = 4;
            this.copiesLabel.Text = "Page:";
            //
            // printPage
            //
            this.printPage.Location = new System.Drawing.Point(52, 1);
            this.printPage.Name = "printPage";
            this.printPage.Size = new System.Drawing.Size(115, 23);
            this.printPage.TabIndex = 5;
            this.printPage.Text = "Page Setup...";
            this.printPage.UseVisualStyleBackColor = true;
            this.printPage.Click += new System.EventHandler(this.OnCustomize);
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // printerPanel
            //
            this.printerPanel.Controls.Add(this.printer);
            this.printerPanel.Controls.Add(this.printerLabel);
            this.printerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.printerPanel.Location = new System.Drawing.Point(0, 0);
            this.printerPanel.Name = "printerPanel";
            this.printerPanel.Size = new System.Drawing.Size(346, 28);
            this.printerPanel.TabIndex = 6;
            //
            // sourcePanel
            //
            this.sourcePanel.Controls.Add(this.source);
            this.sourcePanel.Controls.Add(this.defaultLabel);
            this.sourcePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.sourcePanel.Location = new System.Drawing.Point(0, 28);
            this.sourcePanel.Name = "sourcePanel";
            this.sourcePanel.Size = new System.Drawing.Size(346, 29);
            this.sourcePanel.TabIndex = 7;
            //
            // pagePanel
            //
            this.pagePanel.Controls.Add(this.printPage);
            this.pagePanel.Controls.Add(this.copiesLabel);
            this.pagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pagePanel.Location = new System.Drawing.Point(0, 57);
            this.pagePanel.Name = "pagePanel";
            this.pagePanel.Size = new System.Drawing.Size(346, 30);
            this.pagePanel.TabIndex = 8;
            //
            // LabelSheetPreview
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.sourcePanel);
            this.Controls.Add(this.printerPanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LabelSheetPreview";
            this.Size = new System.Drawing.Size(346, 89);
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.printerPanel.ResumeLayout(false);
            this.sourcePanel.ResumeLayout(false);
            this.pagePanel.ResumeLayout(false);
            this.pagePanel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// An entry in the printer dropdown
        /// </summary>
        private class PrinterItem
        {
            /// <summary>
            /// Used as the combo's value member; "" for the blank, default and "No printers
            /// installed" entries.
            /// </summary>
            public string Name { get; set; }

            public string DisplayText { get; set; }

            /// <summary>
            /// True only for names returned by InstalledPrinters; placeholders are false, which
            /// disables the source combo and the page setup button.
            /// </summary>
            public bool IsValid { get; set; }
        }
    }
}
