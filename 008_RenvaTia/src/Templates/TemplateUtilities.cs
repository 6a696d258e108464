using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using Selteza.Shared;
using Selteza.Shared.Enums;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Templates.Controls;
using RenvaTia.Templates.Management;
using RenvaTia.Templates.Media;
using RenvaTia.Templates.Processing;
using RenvaTia.UI.Controls.Html;
using RenvaTia.UI.Utility;
using RenvaTia.Users;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Utilities for managing templates
    /// </summary>
    public static class TemplateUtilities
    {
        /// <summary>
        /// Rethrows concurrency and foreign key exceptions as a template concurrency exception.
        /// </summary>
        /// <remarks>
        /// Returns false for any other exception.
        /// </remarks>
        public static bool WrapConcurrencyException(Exception ex)
        {
            if (ex is ORMConcurrencyException || ex is SqlForeignKeyException)
            {
                throw new TemplateConcurrencyException("", ex);
            }

            return false;
        }

        /// <summary>
        /// Gets the image for the given template
        /// </summary>
        public static Image GetTemplateImage(TemplateEntity template)
        {
            return ImageLoader.Load(GetTemplateTypeLabel(template));
        }

        /// <summary>
        /// Gets the image for the given template type
        /// </summary>
        public static Image GetTemplateTypeImage(TemplateType templateType)
        {
            return ImageLoader.Load(GetTemplateTypeDisplayName(templateType));
        }

        /// <summary>
        /// Gets the name of the image for the given template, which is just the template category (standard, label, or report)
        /// </summary>
        [SuppressMessage("RenvaTia", "SW0002:Identifier should not be obfuscated", Justification = "Identifier is not being used for data binding")]
        public static string GetTemplateTypeLabel(TemplateEntity template)
        {
            if (template == null)
            {
                throw new ArgumentNullException(nameof(template));
            }

            if (!TemplateProcessor.ValidateTemplate(template).Success)
            {
                return string.Empty;
            }

            if (template.IsSnippet)
            {
                return string.Empty;
            }

            return GetTemplateTypeDisplayName((TemplateType) template.Type);
        }

        /// <summary>
        /// Gets the name of the image for the given template, which is just the template category (standard, label, or report)
        /// </summary>
        [SuppressMessage("RenvaTia", "SW0002:Identifier should not be obfuscated", Justification = "Identifier is not being used for data binding")]
        public static string GetTemplateTypeDisplayName(TemplateType templateType)
        {
            switch (templateType)
            {
                case TemplateType.Standard: return "standard";
                case TemplateType.Label: return "label";
                case TemplateType.Report: return "report";
                case TemplateType.Thermal: return "thermal";
            }

            throw new InvalidOperationException(string.Format("Unhandled template type {0}", templateType));
        }

        /// <summary>
        /// Get the user settings for the given template.  Will not save changes to the database, just make sure
        /// a settings entity is present for the current user and is present in the Settings collection.
        /// </summary>
        public static TemplateUserSettingsEntity GetOrCreateUserSettings(TemplateEntity template)
        {
            if (template.IsNew)
            {
                throw new InvalidOperationException("Cannot get settings until the template has been saved.");
            }

            // It's actually not new, so make sure we have its existing settings downloaded
            if (template.UserSettings.Count == 0)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchEntityCollection(template.UserSettings,
                            new RelationPredicateBucket(TemplateUserSettingsFields.TemplateID == template.TemplateID &
                                                        TemplateUserSettingsFields.UserID == UserSession2.User.UserID));
                }
            }

            // If none are already present, create and persit the new one
            if (template.UserSettings.Count == 0)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    TemplateUserSettingsEntity newSettings = new TemplateUserSettingsEntity();
                    newSettings.TemplateID = template.TemplateID;
                    newSettings.UserID = UserSession2.User.UserID;
                    newSettings.PreviewSource = (int) TemplateUserSettingsSourceType.NamedFilter;
                    newSettings.PreviewCount = 1;
                    newSettings.PreviewFilterNodeID = FilterIdGenerator.GetBuiltInNodeId(FilterTarget.Orders);
                    newSettings.PreviewZoom = template.OutputFormat == (int) TemplateOutputFormat.Html ? TemplatePreviewDefaults.GetDefaultZoom() : string.Empty;

                    adapter.SaveAndRefetch(newSettings);

                    template.UserSettings.Add(newSettings);
                }
            }

            return template.UserSettings[0];
        }

        /// <summary>
        /// Get the computer settings for the given template.  Will not save changes to the database, just make sure
        /// a settings entity is present for the current user and is present in the Settings collection.
        /// </summary>
        public static TemplateComputerSettingsEntity GetOrCreateComputerSettings(TemplateEntity template)
        {
            if (template.IsNew)
            {
                throw new InvalidOperationException("Cannot get settings for a template that has not been saved.");
            }

            if (template.ComputerSettings.Count == 0)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchEntityCollection(template.ComputerSettings,
                            new RelationPredicateBucket(TemplateComputerSettingsFields.TemplateID == template.TemplateID &
                                                        TemplateComputerSettingsFields.ComputerID == UserSession2.Computer.ComputerID));
                }
            }

            if (template.ComputerSettings.Count == 0)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    TemplateComputerSettingsEntity newSettings = new TemplateComputerSettingsEntity();
                    newSettings.TemplateID = template.TemplateID;
                    newSettings.ComputerID = UserSession2.Computer.ComputerID;
                    newSettings.PrinterName = "";
                    newSettings.PaperSource = (int) System.Drawing.Printing.PaperSourceKind.AutomaticFeed;

                    adapter.SaveAndRefetch(newSettings);

                    template.ComputerSettings.Add(newSettings);
                }
            }

            return template.ComputerSettings[0];
        }

        /// <summary>
        /// Get the store settings for the given template.  Will not save changes to the database, just make sure
        /// a settings entity is present for the current user and is present in the Settings collection.
        /// </summary>
        [ActionTiming]
        public static TemplateStoreSettingsEntity GetOrCreateStoreSettings(TemplateEntity template, long? storeID)
        {
            TemplateStoreSettingsEntity settings = null;

            if (!template.IsNew)
            {
                if (template.StoreSettings.Count == 0)
                {
                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        adapter.FetchEntityCollection(template.StoreSettings,
                                new RelationPredicateBucket(TemplateStoreSettingsFields.TemplateID == template.TemplateID));
                    }
                }

                settings = template.StoreSettings.Where(s => s.StoreID == storeID).SingleOrDefault();

                if (settings == null)
                {
                    TemplateStoreSettingsCollection templateStoreSettings = TemplateStoreSettingsCollection.Fetch(DataConnection2.GetDefault(),
                        TemplateStoreSettingsFields.TemplateID == template.TemplateID &
                        TemplateStoreSettingsFields.StoreID == storeID);

                    if (templateStoreSettings.Count != 0)
                    {
                        settings = templateStoreSettings[0];
                        template.StoreSettings.Add(settings);
                    }
                }
            }

            if (settings == null)
            {
                settings = new TemplateStoreSettingsEntity();
                settings.TemplateID = template.TemplateID;
                settings.StoreID = storeID;
                settings.EmailUseDefault = true;
                settings.EmailAccountID = -1;

                TemplateType templateType = (TemplateType) template.Type;
                if (templateType == TemplateType.Standard || templateType == TemplateType.Thermal)
                {
                    settings.EmailTo = "[EmailAddress]";
                    settings.EmailSubject = "Thank you for your order #[OrderNumber]";
                }
                else
                {
                    settings.EmailTo = "";
                    settings.EmailSubject = templateType == TemplateType.Report ? "Report" : "Notice";
                }

                settings.EmailCc = "";
                settings.EmailBcc = "";

                // Only save if the template itself has already been saved
                if (!template.IsNew)
                {
                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        adapter.SaveAndRefetch(settings);
                    }
                }

                template.StoreSettings.Add(settings);
            }

            return settings;
        }

        /// <summary>
        /// Gets the default file extension for the given template output format
        /// </summary>
        public static string GetOutputFormatName(TemplateOutputFormat format)
        {
            switch (format)
            {
                case TemplateOutputFormat.Html:
                    return ".html";

                case TemplateOutputFormat.Text:
                    return ".txt";

                case TemplateOutputFormat.Xml:
                    return ".xml";
            }

            throw new ArgumentException("Unhandled template output format " + format + ".", "format");
        }

        /// <summary>
        /// Gets the TemplateOutputFormat of a given template
        /// </summary>
        public static TemplateOutputFormat GetOutputFormat(TemplateEntity template)
        {
            // override the template output format if the type is email
            TemplateOutputFormat templateFormat = (TemplateOutputFormat) template.OutputFormat;
            if (template.Type == (int) TemplateType.Email)
            {
                templateFormat = TemplateOutputFormat.Html;
            }

            return templateFormat;
        }

        /// <summary>
        /// Get the full path of the folder where this template is located
        /// </summary>
        public static string GetParentFolderPath(string folderPath)
        {
            if (string.IsNullOrWhiteSpace(folderPath))
            {
                throw new ArgumentException("Template must belong to a folder.", "folderPath");
            }

            List<string> folders = folderPath.Split('\\').ToList();
            folders.RemoveAt(folders.Count - 1);

            return string.Join("\\", folders.ToArray());
        }

        /// <summary>
        /// Configures this template entity to contain default values for a new template
        /// </summary>
        public static void InitializeTemplate(TemplateEntity template, TemplateType templateType, TemplateOutputFormat outputFormat)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            template.Type = (int) templateType;
            template.OutputFormat = (int) outputFormat;

            template.Context = (int) TemplateInputContext.Auto;

            template.OutputEncoding = "utf-8";

            template.LabelSheetID = LabelSheetCatalog.DefaultLabelSheetId;
            template.PageMarginLeft = 0.5;
            template.PageMarginTop = 0.5;
            template.PageMarginRight = 0.5;
            template.PageMarginBottom = 0.5;
            template.PageHeight = PageSizeProvider.PaperSizeLetter.Height;
            template.PageWidth = PageSizeProvider.PaperSizeLetter.Width;

            template.PrintCopies = 1;
            template.PrintCollate = false;

            template.SaveFileName = "[Orders.ID]" + GetOutputFormatName(GetOutputFormat(template));
            template.SaveFileFolder = GetDefaultSaveFolder();
            template.SaveFilePrompt = (int) Saving.TemplateSaveMode.Create;
            template.SaveFileBOM = false;
            template.SaveFileOnlineResources = false;
        }

        /// <summary>
        /// Default folder for saving files, within the user's documents folder
        /// </summary>
        public static string GetDefaultSaveFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "RenvaTiaTemplateOutput");
        }

        /// <summary>
        /// Gets the name used for a blank template
        /// </summary>
        public static string GetBlankTemplateName()
        {
            return "[Orders.OrderID]";
        }

        /// <summary>
        /// Gets the markup that starts an html document, including the zoom style
        /// </summary>
        public static string GetHtmlStartTag()
        {
            return "" + HtmlView.GetZoomStyleMarkup() + "";
        }

        /// <summary>
        /// Gets the markup that ends an html document, including the zoom style
        /// </summary>
        public static string GetHtmlEndTag()
        {
            return "" + HtmlView.GetZoomStyleMarkup() + "";
        }

        /// <summary>
        /// Gets the markup of an html body, including the zoom style
        /// </summary>
        public static string GetHtmlBodyTag()
        {
            return "" + HtmlView.GetZoomStyleMarkup() + "";
        }

        /// <summary>
        /// Gets the default name of a template
        /// </summary>
        public static string GetDefaultTemplateName()
        {
            return "";
        }

        /// <summary>
        /// Gets the maximum size of an image
        /// </summary>
        public static long GetMaximumImageSize()
        {
            return 50000000L;
        }

        /// <summary>
        /// Gets the default preview zoom
        /// </summary>
        public static long GetDefaultPreviewZoom()
        {
            return 500000L;
        }

        /// <summary>
        /// Gets the default page count
        /// </summary>
        public static int GetDefaultPageCount()
        {
            return 100;
        }

        /// <summary>
        /// Gets a comparer that treats templates with the same ID as equal
        /// </summary>
        public static IEqualityComparer<TemplateEntity> GetTemplateIdComparer()
        {
            return new TemplateIdComparer();
        }

        /// <summary>
        /// Custom iComparer to let the list determine uniqueness
        /// </summary>
        private class TemplateIdComparer : IEqualityComparer<TemplateEntity>
        {
            /// <summary>
            /// Determines if x and y are the same template.
            /// </summary>
            public bool Equals(TemplateEntity x, TemplateEntity y)
            {
                return x.TemplateID.Equals(y.TemplateID);
            }

            /// <summary>
            /// Gets a hashcode for the template's ID
            /// </summary>
            public int GetHashCode(TemplateEntity template)
            {
                return template.TemplateID.GetHashCode();
            }
        }
    }
}
