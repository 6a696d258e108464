/*
 * Builds the printable configuration for shortcut labels from two sources, and passes template
 * lists on to the print job factory. GetLabelSettings turns shipping profiles that have a shortcut
 * or barcode into one sheet. It turns loaded keyboard shortcuts other than Help into a second
 * sheet, and wraps both sheets in a sheet list that refers back to this provider. Both data
 * sources are injected through the constructor.
 */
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
            // Both sheets are built with this one name, so they differ only by their content.
            const string sheetName = "";
            // Profiles without a shortcut or barcode are dropped before conversion, so they never
            // get a label; the order returned by GetProfiles is kept.
            var shippingProfileConfigs = profileManager.GetProfiles()
                .Where(profile => profile.HasShortcutOrBarcode)
                .Select(profile => profile.ToShortcutLabel());
            var shippingProfileSheet = new PrintSheetConfig(sheetName, shippingProfileConfigs);

            // Each loaded shortcut except Help becomes a label whose name is the description of
            // its command, with its barcode and the hotkey text taken from KeyboardShortcutData.
            var shortcutConfigs = GetShortcutLabels();
            var shortcutSheet = new PrintSheetConfig(sheetName, shortcutConfigs);

            // The profile sheet comes first and the shortcut sheet second.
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
