/*
 * Walks the user through up to three test pages to find which thermal language a printer accepts:
 * ZPL, EPL or none. Each question page has a PrinterOption in pageData, at the same index the page
 * has in Pages. A verify button sends that page's test, either as raw bytes or as a page printed
 * through the driver, and the yes/no panel appears only after a send succeeds. On Next,
 * OnNextClick requires a sent test and a checked radio, then calls the page's handler. The handler
 * may keep the user on the page, leave the move unchanged, or set the language and jump to the
 * completion page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Templates.Printing;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Common.IO.Hardware.Printers
{
    /// <summary>
    /// Wizard used to find the thermal language a printer understands
    /// </summary>
    public partial class PrinterSetupDialog : WizardForm
    {
        // Name of the printer
        private string printerPath;

        // Thermal language being used
        private ThermalLanguage thermalLanguage = ThermalLanguage.None;

        // The messages
        private string enableGraphicsMessage = "";
        private string toggleCommandsOnMessage = "";

        // One option for each question page
        private List<PrinterOption> pageData = new List<PrinterOption>();

        /// <summary>
        /// Constructor
        /// </summary>
        public PrinterSetupDialog(string path)
        {
            // InitializeComponent has to run first, because InitializeBindings stores the panel
            // and radio-button references, which are null until the designer code creates them.
            InitializeComponent();
            this.printerPath = path;
            printerNamelabel.Text = path;
            InitializeBindings();
        }

        /// <summary>
        /// Initialize the option list that has the panel and radio button
        /// details of each question page, in the order of the pages
        /// </summary>
        private void InitializeBindings()
        {
            // Entries are added in the order of Pages (wizardPage1, wizardPage2, wizardPage3),
            // since VerifyAccessRadioClick and OnNextClick both look up an entry by the current
            // page's index; adding, removing or reordering a page needs the same change here.
            this.pageData.Add(new PrinterOption
            {
                OptionText = "",
                RequiresTestPrint = false,
                OptionPanel = this.panel1,
                FirstRadio = this.toggleReturnYesRadio,
                SecondRadio = this.toggleReturnNoRadio,
                SelectionHandler = (allowConfigure, wizard) =>
                                                   {
                                                       // Answering no keeps the user on this page; yes
                                                       // leaves the wizard's move as requested.
                                                       if (!allowConfigure)
                                                       {
                                                           MessageHelper.ShowInformation(this, "There are no other printer drivers that can send your printer the language it understands.");
                                                           wizard.SetPage(CurrentPage);
                                                       }
                                                   }
            });

            // OptionText takes the message field's value at this moment, so assigning the field
            // later does not change what this page sends.
            this.pageData.Add(new PrinterOption
                              {
                                  OptionText = enableGraphicsMessage,
                                  RequiresTestPrint = true,
                                  OptionPanel = this.panel3,
                                  FirstRadio = this.enableGraphicsYesRadio,
                                  SecondRadio = this.enableGraphicsNoRadio,
                                  SelectionHandler = (allowConfigure, wizard) =>
                                                   {
                                                       // Only yes sets ZPL and jumps to the end; no leaves
                                                       // the move as requested, so the third question can
                                                       // still be reached.
                                                       if (allowConfigure)
                                                       {
                                                           SetThermalLanguage(ThermalLanguage.ZPL, wizard);
                                                       }
                                                   }
                              });

            this.pageData.Add(new PrinterOption
            {
                OptionText = toggleCommandsOnMessage,
                RequiresTestPrint = true,
                OptionPanel = this.panel2,
                FirstRadio = this.toggleCommandsOnYesRadio,
                SecondRadio = this.toggleCommandsOnNoRadio,
                SelectionHandler = (allowConfigure, wizard) =>
                                                   {
                                                       // On the last question either answer ends the
                                                       // wizard: EPL for yes, None for no.
                                                       if (allowConfigure)
                                                       {
                                                           SetThermalLanguage(ThermalLanguage.EPL, wizard);
                                                       }
                                                       else
                                                       {
                                                           SetThermalLanguage(ThermalLanguage.None, wizard);
                                                       }
                                                   }
            });
        }

        /// <summary>
        /// Gets the currently selected thermal language.
        /// </summary>
        public ThermalLanguage SelectedLanguage => this.thermalLanguage;

        /// <summary>
        /// Form load
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the test for the current page to the printer and shows the question
        /// panel if the test could be sent
        /// </summary>
        private void VerifyAccessRadioClick(object sender, EventArgs e)
        {
            // The verify buttons sit only on the first three pages, so the index is 0 to 2 and
            // matches the pageData entry built for that page.
            var page = this.pageData[Pages.IndexOf(CurrentPage)];

            if (page.RequiresTestPrint)
            {
                // The raw path counts as passed once the bytes are written; if RawPrinter throws,
                // the exception leaves this handler and TestPassed keeps its previous value.
                RawPrinter config = new RawPrinter(printerPath);
                config.RawDataToPrinter("", Encoding.ASCII.GetBytes(page.OptionText));
                page.TestPassed = true;
            }
            else
            {
                // TestPrinter shows its own error before returning false, so no message is needed
                // here.
                page.TestPassed = TestPrinter(page.OptionText);
            }

            // The yes/no panel stays hidden until a test has been sent, so an answer cannot be
            // picked first.
            if (page.TestPassed)
            {
                page.OptionPanel.Visible = true;
            }
        }

        /// <summary>
        /// Makes sure the test was sent and one of the radio buttons is checked before
        /// moving on, and hands the answer to the option of the page
        /// </summary>
        private void OnNextClick(object sender, WizardMovingEventArgs e)
        {
            int index = Pages.IndexOf(CurrentPage);
            var page = this.pageData[index];

            // SetPage(CurrentPage) cancels the move and keeps the wizard on this page; the radios
            // sit in a panel that is hidden until the test passes, so the same prompt covers both
            // cases.
            if (!page.TestPassed)
            {
                MessageHelper.ShowInformation(this, "Please check one of the radio buttons");
                e.SetPage(CurrentPage);
                return;
            }

            // FirstRadio is the yes button and SecondRadio the no button; each branch returns, so
            // the fallback prompt below runs only when neither is checked.
            if (page.FirstRadio.Checked)
            {
                page.SelectionHandler(true, e);
                return;
            }

            if (page.SecondRadio.Checked)
            {
                page.SelectionHandler(false, e);
                return;
            }

            MessageHelper.ShowInformation(this, "Please check one of the radio buttons");
            e.SetPage(CurrentPage);
        }

        /// <summary>
        /// Sets the thermal language selected, updates the result label and moves to the last page
        /// </summary>
        private void SetThermalLanguage(ThermalLanguage lang, WizardMovingEventArgs wizard)
        {
            // SelectedLanguage reads this field, which is how callers get the result.
            this.thermalLanguage = lang;
            labelResult.Text = EnumDescriptions.GetDescription(lang);
            // Jumping straight to completionPage skips any remaining question pages; for example,
            // yes on the graphics page never shows the third page.
            wizard.SetPage(this.completionPage);
        }

        /// <summary>
        /// Prints a page with the given message through the printer driver
        /// </summary>
        private bool TestPrinter(string message)
        {
            // Prints one page through the installed driver and returns true when Print finishes
            // without an exception. It returns false after reporting an InvalidPrinterException or
            // Win32Exception; any other exception propagates.
            PrintDocument document = new PrintDocument();
            document.DocumentName = "";
            document.PrinterSettings.PrinterName = printerPath;
            // PaperSize is in hundredths of an inch, so 300 by 400 is a 3 by 4 inch page.
            document.DefaultPageSettings.PaperSize = new PaperSize("", 300, 400);
            document.PrintPage += (sender, e) =>
            {
                using (Font font = new Font("", 12f))
                {
                    // LineLimit drops a last line that MarginBounds would cut off, and word
                    // trimming ends any cut text on a word boundary.
                    StringFormat format = new StringFormat(StringFormatFlags.LineLimit);
                    format.Trimming = StringTrimming.Word;

                    e.Graphics.DrawString(message, font, Brushes.Black, e.MarginBounds, format);
                    // Only one page is printed, however long the message is.
                    e.HasMorePages = false;
                }
            };

            try
            {
                document.Print();
                return true;
            }
            catch (InvalidPrinterException ex)
            {
                MessageHelper.ShowError(this, "" + ex.Message);
            }
            catch (Win32Exception ex)
            {
                string error = ex.Message;

                // The RPC server is unavailable
                if (ex.NativeErrorCode == 1722)
                {
                    error = "";
                }

                MessageHelper.ShowError(this, "" + error);
            }
            finally
            {
                // This also runs on the success path, so the document is disposed before the true
                // result reaches the caller.
                document.Dispose();
            }

            return false;
        }

        /// <summary>
        /// Disposes of PrinterSetupDialog
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components starts as null in the designer file and may never be assigned, so it is
            // checked before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
