using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Checks before printing that the printer each template is set to print to on this computer is installed; where it is not,
    /// the user picks one (saved for the template), or the printing does not go ahead
    /// </summary>
    public static class PrintTemplateValidator
    {
        /// <summary>
        /// Checks the printers of the templates the selectors print with; false if the user cancelled picking one
        /// </summary>
        public static bool UpdatePrinterSelections(IWin32Window owner, IEnumerable<ITemplatePrintSelector> selectors)
        {
            return CanPrint(owner, selectors.SelectMany(s => s.TemplatesToPrintWith).Distinct()
                .Select(id => TemplateManager.Tree.GetTemplateByID(id)).Where(t => t != null));
        }

        /// <summary>
        /// Checks the printers of the templates; false if the user cancelled picking one
        /// </summary>
        public static bool CanPrint(IWin32Window owner, IEnumerable<TemplateEntity> templates)
        {
            foreach (TemplateEntity template in templates)
            {
                TemplateComputerSettingsEntity settings = TemplateUtilities.GetOrCreateComputerSettings(template);

                // No printer set means the default printer
                if (settings.PrinterName.Length == 0 || PrinterSettings.InstalledPrinters.Cast<string>().Contains(settings.PrinterName))
                {
                    continue;
                }

                MessageHelper.ShowWarning(owner, string.Format("The printer '{0}' that the template '{1}' prints to is not installed on this computer. Please select a printer.", settings.PrinterName, template.Name));

                using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog { UseEXDialog = true, AllowSomePages = false })
                {
                    if (dialog.ShowDialog(owner) != DialogResult.OK)
                    {
                        return false;
                    }

                    settings.PrinterName = dialog.PrinterSettings.PrinterName;
                }

                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveAndRefetch(settings);
                }
            }

            return true;
        }
    }
}
