/*
 * Opens LabelSheetDialog over a print job built from a template's page size and margins. It edits
 * the margin editor and the copies field the way a user would, then accepts the dialog. After the
 * dialog is disposed, the job's TemplateDefinition and Copies must carry the edited values.
 */
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Media;
using RenvaTia.Templates.Printing;
using Xunit;

namespace RenvaTia.Tests.Templates
{
    /// <summary>The print settings dialog (LabelSheetDialog) that the main window shows before printing a template.</summary>
    public class PageSetupDialogTests
    {
        [Fact]
        public void EditedMarginsAndCopiesGoIntoThePrintJobsPageSettings()
        {
            var template = new TemplateEntity { Type = 0, PageWidth = 8.5, PageHeight = 11, PageMarginLeft = 1, PageMarginRight = 1, PageMarginTop = 1, PageMarginBottom = 1, PrintCopies = 1 };
            var job = new PrintJob2(new PageSettings2(template), false) { Copies = 1 };

            using (var dialog = new LabelSheetDialog(job))
            {
                dialog.Show();
                MarginSettingsEditor margins = Find<MarginSettingsEditor>(dialog);
                // The editor starts from the template: 8.5 by 11 preview values and 1 inch
                // margins.
                Assert.Equal((8.5, 11d, 1d, 1d), (margins.GetPreviewFirstValue(), margins.GetPreviewSecondValue(), margins.GetTopLeftMargin(), margins.GetBottomRightMargin()));

                margins.SetPreviewFirstValue(4);
                margins.SetPreviewSecondValue(6);
                margins.SetTopLeftMargin(0.25);
                margins.SetBottomLeftMargin(0.5);
                Find<PrintOptionsPanel>(dialog).Copies = 3;
                ((Button) dialog.AcceptButton).PerformClick();

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            PageSettings2 page = job.TemplateDefinition;
            // Of the margins, left becomes 0.25 and top becomes 0.5, while right and bottom stay
            // at 1. The copy count comes from the options panel.
            Assert.Equal((4d, 6d, 0.25, 1d, 0.5, 1d, 3), (page.PageWidth, page.PageHeight, page.MarginLeft, page.MarginRight, page.MarginTop, page.MarginBottom, job.Copies));
        }

        /// <summary>
        /// Searches nested controls depth first and returns the first one of type T, or null when
        /// there is none.
        /// </summary>
        static T Find<T>(Control parent) where T : Control =>
            parent.Controls.Cast<Control>().Select(c => c as T ?? Find<T>(c)).FirstOrDefault(c => c != null);
    }
}
