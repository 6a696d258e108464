using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.IO.KeyboardShortcuts;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// PrintSettings wrapper
    /// </summary>
    /// <seealso cref="RenvaTia.Templates.Printing.PrintTemplate" />
    public class PrinterSettingsAdapter : PrintTemplate
    {
        private PrinterSettings printerSettings;
        private string paperSourceName = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrinterSettingsAdapter(PrinterSettings printerSettings)
        {
            this.printerSettings = printerSettings;
        }

        /// <summary>
        /// The printer name
        /// </summary>
        public string GetPrinterName() => printerSettings.PrinterName;

        /// <summary>
        /// Whether the specified printer name refers to an existing printer on the system.
        /// </summary>
        public bool IsPrinterValid() => printerSettings.IsValid;

        /// <summary>
        /// Gets the default page settings of the printer.
        /// </summary>
        public PageSettings GetDefaultPageSettings() => printerSettings.DefaultPageSettings;

        /// <summary>
        /// Gets the paper sources associated with the printer
        /// </summary>
        public PrinterSettings.PaperSourceCollection GetPaperSources() => printerSettings.PaperSources;

        /// <summary>
        /// A paper source can be rolls of paper in a print. For example, a tray, or a manual feed.
        /// Gets the paper source of the default page settings.
        /// </summary>
        public PaperSource GetDefaultPaperSource() => GetDefaultPageSettings().PaperSource;

        /// <summary>
        /// Text description of the selected print source such as 'Automatically Select' or 'Manual Paper Feed'
        /// </summary>
        public string GetPaperSourceName()
        {
            if (string.IsNullOrEmpty(paperSourceName))
            {
                foreach (PaperSource source in GetPaperSources())
                {
                    if (source.RawKind == GetDefaultPaperSource().RawKind)
                    {
                        paperSourceName = source.SourceName;
                        break;
                    }
                }
            }

            return paperSourceName;
        }
    }

    /// <summary>
    /// Service that gets the shortcut labels of shipping profiles and keyboard shortcuts
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class ProfileShortcutSource : IPrintableConfigProvider
    {
        private readonly ProfileManager profileManager;
        private readonly ShortcutTooltipProvider _keyboardShortcutsManager;

        /// <summary>
        /// Primary constructor
        /// </summary>
        public ProfileShortcutSource(Func<string, ITrackedDurationEvent> startDurationEvent, ProfileManager profileManager, ShortcutTooltipProvider keyboardShortcutsManager)
        {
            this.profileManager = profileManager;
            _keyboardShortcutsManager = keyboardShortcutsManager;
        }

        /// <summary>
        /// Get the list of shortcut labels
        /// </summary>
        public PrintJobBase GetLabelSettings()
        {
            const string sheetName = "";
            var shippingProfileConfigs = profileManager.GetProfiles()
                .Where(profile => profile.HasShortcutOrBarcode)
                .Select(profile => profile.ToShortcutLabel());
            var shippingProfileSheet = new PrintSheetConfig(sheetName, shippingProfileConfigs);

            var shortcutConfigs = GetShortcutLabels();
            var shortcutSheet = new PrintSheetConfig(sheetName, shortcutConfigs);

            return new PrintSheetConfigList(this, new[] { shippingProfileSheet, shortcutSheet });
        }

        /// <summary>
        /// The standard set of shortcuts
        /// </summary>
        private IEnumerable<ShortcutLabel> GetShortcutLabels() => _keyboardShortcutsManager.Load()
                .Where(x => x.Action != KeyboardShortcutCommand.Help)
                .Select(x => new
                {
                    Command = (KeyboardShortcutCommand) x.Action,
                    Barcode = x.Barcode, 
                    Data = new KeyboardShortcutData(x)
                })
                .Select(temp => new ShortcutLabel(EnumDescriptions.GetDescription(temp.Command), temp.Barcode, temp.Data.ShortcutText));

        /// <summary>
        /// Print job for the given templates
        /// </summary>
        public PrintJobBase CreateFromTemplates(IList<ProcessingTemplate> templates) => PrintJob.CreateFromTemplateList(templates);
    }
}
