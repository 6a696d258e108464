/*
 * Decides at startup whether the built-in templates must be installed or upgraded, and then does
 * that work. DistributeTemplates compares the template version stored in system data with the
 * executing assembly's version. When the stored version equals the shared application version
 * text, it extracts the whole embedded zip and queues every template under one connection.
 * Otherwise it runs each step of ExecuteUpdates whose threshold is above the stored version. Both
 * paths end by writing the app version back to system data. Extraction targets a folder fixed by
 * the static constructor, and LoadTemplate re-extracts when a template's template.xml is not on
 * disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using log4net;
using RenvaTia.Templates;
using Selteza.Shared;
using System.Reflection;
using Selteza.Shared.IO.Zip;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using Selteza.Shared.Threading;
using Selteza.Shared.Collections;

namespace RenvaTia.Templates.Distribution
{
    /// <summary>
    /// Installer for built-in RenvaTia templates
    /// </summary>
    public static class TemplateDistributor
    {
        static readonly ILog log = LogManager.GetLogger(typeof(TemplateDistributor));

        // The templates folder
        static string templateDestinationDirectory;

        /// <summary>
        /// Check to see if RenvaTia templates need to be upgrade/installed
        /// </summary>
        public static void DistributeTemplates(IWin32Window owner)
        {
            // The stored TemplateVersion string must parse as a Version, or the constructor throws
            // before any template work is done.
            SystemDataEntity systemData = DatabaseMaintenance.GetSystemData();

            // This is the version of the templates that are installed for the user
            Version systemTemplateVersion = new Version(systemData.TemplateVersion);

            // This is the version of the templates built into the assembly that renvatia is using
            Version appTemplateVersion = Assembly.GetExecutingAssembly().GetName().Version;

            // An assembly major version of 0 lets a user who passes CheckForSeltezaUser override
            // both versions through the dialog; Cancel leaves both values as they were.
            if (appTemplateVersion.Major == 0 && AppContextAccessor.CheckForSeltezaUser())
            {
                using (TemplateVersionDialog dlg = new TemplateVersionDialog())
                {
                    if (dlg.ShowDialog(owner) == DialogResult.OK)
                    {
                        // The dialog's OK handler has already validated both texts and padded them
                        // to four parts, so these parse without error.
                        appTemplateVersion = dlg.GetTemplateVersion();
                        systemTemplateVersion = dlg.GetDatabaseVersion();
                    }
                }
            }

            // If still 0 version, we need something
            if (appTemplateVersion.Major == 0)
            {
                appTemplateVersion = new Version(5, 22, 0, 0);
            }

            // If they match, install the full set of templates
            if (systemTemplateVersion == new Version(SharedApplicationVersion.Current.VersionText))
            {
                // A full install is followed by saving the version and returning early, so none of
                // the update steps run on this path.
                InstallNewTemplates();
                SaveTemplateVersion(appTemplateVersion);
                return;
            }

            ExecuteUpdates((updatedTemplateVersion, updateAction) =>
            {
                if (systemTemplateVersion < new Version(updatedTemplateVersion))
                {
                    updateAction();
                }
            });

            // We're done
            SaveTemplateVersion(appTemplateVersion);
        }

        /// <summary>
        /// Executes the updates we've made to templates.
        /// </summary>
        private static void ExecuteUpdates(Action<string, Action> performUpdate)
        {
            // Every step passes the executing assembly's version as its threshold. So either all
            // steps run, in the order listed, when the stored version is lower, or none run when
            // it is equal or higher.
            performUpdate(Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                () => InstallTemplateIfCategoryNotInstalled("New Order Print Template"));

            performUpdate(Assembly.GetExecutingAssembly().GetName().Version.ToString(), () =>
            {
                // These loads are gated only on the named template sitting directly under the
                // internal root folder; LoadTemplate itself does not check whether the template
                // already exists.
                if (TemplateManager.Tree.Templates.Any(x => x.Name == "Notify Customer Template"
                                                            && x.ParentFolderID == TemplateIdGenerator.InternalRootFolderID))
                {
                    LoadTemplate("Aditi Ziffle Essentials", TemplateManager.Tree.RootFolder);
                    LoadTemplate("Aditi Ziffle Essentials", TemplateManager.Tree.RootFolder);
                    LoadTemplate("Aditi Ziffle Essentials", TemplateManager.Tree.RootFolder);
                }
            });

            performUpdate(Assembly.GetExecutingAssembly().GetName().Version.ToString(), () =>
            {
                if (TemplateManager.Tree.Templates.Any(x => x.Name == "Shipment Notification Email"
                                                            && x.ParentFolderID == TemplateIdGenerator.InternalRootFolderID))
                {
                    LoadTemplate("Aditi Ziffle Essentials", TemplateManager.Tree.RootFolder);
                    LoadTemplate("Aditi Ziffle Essentials", TemplateManager.Tree.RootFolder);
                    LoadTemplate("Aditi Ziffle Essentials", TemplateManager.Tree.RootFolder);
                }
            });

            performUpdate(Assembly.GetExecutingAssembly().GetName().Version.ToString(), () =>
            {
                // Each call re-checks the tree through FindTemplate before loading.
                InstallTemplateIfCategoryNotInstalled("Aditi Ziffle Essentials");
                InstallTemplateIfCategoryNotInstalled("Aditi Ziffle Essentials");
                InstallTemplateIfCategoryNotInstalled("Aditi Ziffle Essentials");
            });

            performUpdate(Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                () => InstallTemplateIfCategoryNotInstalled("New Print Templates To Export"));

            performUpdate(Assembly.GetExecutingAssembly().GetName().Version.ToString(), () =>
            {
                InstallTemplateIfCategoryNotInstalled("Aditi Ziffle Essentials");
                InstallTemplateIfCategoryNotInstalled("Aditi Ziffle Essentials");
                InstallTemplateIfCategoryNotInstalled("Aditi Ziffle Essentials");
            });

            performUpdate(Assembly.GetExecutingAssembly().GetName().Version.ToString(), () =>
            {
                InstallTemplateIfCategoryNotInstalled("Aditi Ziffle Essentials");
                InstallTemplateIfCategoryNotInstalled("Aditi Ziffle Essentials");
                InstallTemplateIfCategoryNotInstalled("Aditi Ziffle Essentials");
                InstallTemplateIfCategoryNotInstalled("Aditi Ziffle Essentials");
            });

            performUpdate(Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                () => LoadTemplate("Aditi Ziffle Essentials", TemplateManager.Tree.RootFolder));
        }

        /// <summary>
        /// Installs the template if it's not already in the tree.
        /// </summary>
        private static void InstallTemplateIfCategoryNotInstalled(string category)
        {
            // A null result means no template matches the category string, so it is loaded into
            // the root folder.
            if (TemplateManager.Tree.FindTemplate(category) == null)
            {
                LoadTemplate(category, TemplateManager.Tree.RootFolder);
            }
        }

        /// <summary>
        /// Install a template from the assembly to disk and database
        /// </summary>
        public static TemplateEntity LoadTemplate(string fileName, TemplateTree2 parentFolder)
        {
            // If we don't have it on disk, we have to extract it.
            if (!File.Exists(Path.Combine(Path.Combine(templateDestinationDirectory, fileName), "template.xml")))
            {
                // Extraction rewrites the whole zip and all of its entries, not only the missing
                // template.
                ExtractTemplatesToUpgrade();
            }

            // A fresh persistence manager is created on each call, without the explicit
            // DataConnection2 that InstallNewTemplates opens.
            TemplateDistributor2 persistenceManager = new TemplateDistributor2(templateDestinationDirectory);
            return persistenceManager.DistributeSingle(fileName, parentFolder);
        }

        /// <summary>
        /// Installs all the RenvaTia templates
        /// </summary>
        static void InstallNewTemplates()
        {
            log.InfoFormat("Installing RenvaTia Template");

            // Extract them from the assembly to the installation directory
            List<string> templateDescriptions = ExtractTemplatesToUpgrade();

            // Get the internal root which all templates will be added to
            TemplateTree2 rootParent = TemplateManager.Tree.RootFolder;

            // All queued templates are processed inside this single connection and committed once;
            // if ProcessQueue throws, Commit is never reached.
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                TemplateDistributor2 persistenceManager = new TemplateDistributor2(templateDestinationDirectory);

                foreach (string description in templateDescriptions)
                {
                    // Each description is the zip-relative path of an .xml entry with ".xml"
                    // removed.
                    persistenceManager.QueueMapping(description, null);
                }

                // Update the folder indexes for the data added
                persistenceManager.ProcessQueue(rootParent);

                adapter.Commit();
            }
        }

        /// <summary>
        /// Save the current system level template version
        /// </summary>
        static void SaveTemplateVersion(Version appTemplateVersion)
        {
            log.InfoFormat("Saving template version {0}", appTemplateVersion);

            SystemDataEntity systemData = DatabaseMaintenance.GetSystemData();
            systemData.TemplateVersion = appTemplateVersion.ToString(4);

            DatabaseMaintenance.SaveSystemData(systemData);
        }

        /// <summary>
        /// Extract the templates from the assembly to the templates folder
        /// </summary>
        static List<string> ExtractTemplatesToUpgrade()
        {
            // Make sure the path is there
            Directory.CreateDirectory(templateDestinationDirectory);

            // The blob filename to save
            string blobFilename = Path.Combine(templateDestinationDirectory, "Templates.zip");

            // The embedded zip is saved as Templates.zip inside the destination folder and then
            // reopened from disk for reading.
            using (Stream inStream = Assembly.Load("RenvaTia").GetManifestResourceStream("Templates.zip"))
            {
                StreamToFile.Save(inStream, blobFilename);
            }

            List<string> templateDescriptions = new List<string>();

            using (ZipArchive archive = new ZipArchive(blobFilename))
            {
                foreach (ZipEntry entry in archive.Entries())
                {
                    // Every entry is written to disk, whether or not it is an .xml file.
                    entry.WriteToDirectory(Path.Combine(templateDestinationDirectory, entry.RelativePath));

                    if (entry.RelativePath.EndsWith(".xml"))
                    {
                        // Replace removes every ".xml" occurrence, not only a trailing one;
                        // "Foo/template.xml" becomes "Foo/template".
                        templateDescriptions.Add(entry.RelativePath.Replace(".xml", ""));
                    }
                }
            }

            return templateDescriptions;
        }

        /// <summary>
        /// Installs all the templates
        /// </summary>
        internal static void ImportTemplates()
        {
            // Performs the same full install as the matching-version path but does not save a
            // template version.
            InstallNewTemplates();
        }

        static TemplateDistributor()
        {
            // The static constructor runs before any member is used, so every extraction and load
            // during the process uses this one folder.
            templateDestinationDirectory = Path.Combine(AppDataPaths.GetTempInstanceFolder(), "Templates");
        }
    }
}
