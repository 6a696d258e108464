using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Autofac;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Templates.Management.Skeletons;
using RenvaTia.Templates.Media;
using RenvaTia.Templates.Processing.TemplateXml.Elements;

namespace RenvaTia.Templates.Distribution
{
    /// <summary>
    /// Provides support for cloning templates from a folder of templates on the disk to the database
    /// </summary>
    public class TemplateDistributor2
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TemplateDistributor2));
        private readonly string sourceFullPath;
        private readonly List<TemplateMapping> toCloneInfos = new List<TemplateMapping>();

        /// <summary>
        /// Raised as each template is about to be cloned
        /// </summary>
        public event EventHandler<TemplateNameEventArgs> ItemProcessed;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateDistributor2(string sourceFullPath)
        {
            this.sourceFullPath = sourceFullPath;
        }

        /// <summary>
        /// Clones a single template and returns it.
        /// </summary>
        public TemplateEntity DistributeSingle(string sourceFullName, TemplateTree2 destinationTree)
        {
            if (toCloneInfos.Count > 0)
            {
                throw new InvalidOperationException(
                    "Only a single template can be cloned at a time when calling this method.  Use CloneTo to add many and then call Save.");
            }

            QueueMapping(sourceFullName);
            List<TemplateEntity> clonedTemplates = ProcessQueue(destinationTree);

            return clonedTemplates.First();
        }
        
        /// <summary>
        /// Add the specified template to be cloned
        /// </summary>
        public void QueueMapping(string sourceFullName, string destinationFullName = null)
        {
            toCloneInfos.Add(new TemplateMapping { SourceFullName = sourceFullName, TargetFullName = destinationFullName});
        }

        /// <summary>
        /// Save all the templates in the tree, with all the folders
        /// </summary>
        public List<TemplateEntity> ProcessQueue(TemplateTree2 destinationTree)
        {
            List<TemplateEntity> templates = new List<TemplateEntity>();
            
            // Create each of the queued templates
            foreach (TemplateMapping info in toCloneInfos)
            {
                TemplateEntity template = CloneTemplate(info, destinationTree);
                templates.Add(template);
            }

            // Mark each template as changed and save it again, now that all of them exist
            foreach (TemplateEntity template in templates)
            {
                template.Fields[4].IsChanged = true;
                TemplateOperations.PersistTemplate(template, true, DataConnection2.Default);
            }

            // Clear for consecutive use
            toCloneInfos.Clear();

            return templates;
        }

        /// <summary>
        /// Clone the template from the given source folder and path
        /// </summary>
        private TemplateEntity CloneTemplate(TemplateMapping info, TemplateTree2 destinationTree)
        {
            log.InfoFormat("Clone file {0} as {1}", info.SourceFullName, info.TargetFullName);

            ItemProcessed?.Invoke(this, new TemplateNameEventArgs(info.SourceFullName, info.TargetFullName));

            TemplateFolderEntity folder = CreateTargetFolders(TemplateUtilities.GetParentFolderPath(info.TargetFullName), destinationTree);
            return CreateTemplate(info, folder);
        }

        /// <summary>
        /// Create a new cloned template from the given information
        /// </summary>
        private TemplateEntity CreateTemplate(TemplateMapping info, TemplateFolderEntity parentFolder)
        {
            string templateName = info.TargetFullName.Split('\\').Last();
            TemplateEntity template = FindOrCreateTemplateWithName(parentFolder, templateName);

            template.ParentFolder = parentFolder;
            template.Name = templateName;
            template.TemplateTree = parentFolder.TemplateTree;

            template.Xsl = GetXslAndFixUpdatePathsInTemplates(info);
            AssignSettingsToTemplateEntity(template, info.SourceFullName);

            // Save the template
            TemplateOperations.PersistTemplate(template, true, DataConnection2.Default);
            
            return template;
        }

        /// <summary>
        /// There might already a previously cloned version of the template in the destination tree, so try to find it.  If there isn't one,
        /// we will create a new one.  Since the name might also be used in different folders, we have to check to make sure the folder is right as well.
        /// </summary>
        private TemplateEntity FindOrCreateTemplateWithName(TemplateFolderEntity parentFolder, string templateName)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return EntityFetcher.FetchEntitiesLimited<TemplateEntity>(
                    lifetimeScope.Resolve<ConnectionManager2>().Create(),
                    predicate => predicate.Add(TemplateFields.ParentFolderID == parentFolder.TemplateFolderID).AddWithAnd(TemplateFields.Name == templateName),
                    1).FirstOrDefault() ?? new TemplateEntity();
            }
        }

        /// <summary>
        /// Gets the XSL document for the given template
        /// </summary>
        private string GetXslAndFixUpdatePathsInTemplates(TemplateMapping info)
        {
            if (File.Exists(Path.Combine(Path.Combine(sourceFullPath, info.SourceFullName), TemplateHelper.XSLFilename)))
            {
                string document = File.ReadAllText(Path.Combine(Path.Combine(sourceFullPath, info.SourceFullName), TemplateHelper.XSLFilename)).Trim();

                try
                {
                    bool changed = false;

                    XDocument xsl = XDocument.Parse(document, LoadOptions.PreserveWhitespace);

                    changed |= FixUpdatedTemplatePaths(xsl);
                    changed |= FixWorkflowTemplate(xsl, Path.Combine(sourceFullPath, info.SourceFullName));

                    if (changed)
                    {
                        document = xsl.ToString(SaveOptions.DisableFormatting);
                    }
                }
                catch (XmlException ex)
                {
                    log.Warn($"Main document is not valid XML for template {info.SourceFullName}.", ex);
                }

                return document.Trim();
            }
            else
            {
                return TemplateSkeletons.GetSkeleton(TemplateType.Standard, TemplateOutputFormat.Html);
            }
        }

        /// <summary>
        /// Update any template references that point to a template being cloned under a new name
        /// </summary>
        private bool FixUpdatedTemplatePaths(XDocument xsl)
        {
            bool changed = false;
            XNamespace s = TemplateNodeNames.Namespace;
            foreach (XElement templateReference in xsl.Descendants(s + TemplateNodeNames.TemplateRef).ToList())
            {
                XAttribute attribute = templateReference.Attributes().Where(x => x.Name.LocalName.ToLowerInvariant() == TemplateNodeNames.Path).FirstOrDefault();
                
                if (attribute != null)
                {
                    TemplateMapping destinationInfo = toCloneInfos.FirstOrDefault(x => x.SourceFullName == attribute.Value);
                    if (destinationInfo != null && destinationInfo.SourceFullName != destinationInfo.TargetFullName)
                    {
                        // It existed and needs to be updated
                        attribute.Value = destinationInfo.TargetFullName;
                        changed = true;
                    }
                }
            }

            return changed;
        }

        /// <summary>
        /// Resolves relative source paths of elements against the template's source folder, when the file exists there
        /// </summary>
        private static bool FixWorkflowTemplate(XDocument xsl, string rootFoolder)
        {
            const string FindAll = @".\";
            const string PercentPath = "%path%";

            bool changed = false;

            foreach (XElement busyTemplateElement in xsl.Descendants(TemplateNodeNames.BusyTemplate).ToArray())
            {
                XAttribute sourceAttribute = busyTemplateElement.Attributes().FirstOrDefault(x => x.Name.LocalName.ToLowerInvariant() == TemplateNodeNames.Source);

                if (sourceAttribute != null)
                {
                    if (Uri.TryCreate(sourceAttribute.Value, UriKind.Relative, out Uri _))
                    {
                        string relativePath = sourceAttribute.Value.Replace(PercentPath, FindAll);
                        if (relativePath.StartsWith(@"\"))
                        {
                            relativePath = relativePath.Remove(0, 1);
                        }

                        string absolutePath = Path.Combine(rootFoolder, relativePath);

                        if (File.Exists(absolutePath))
                        {
                            sourceAttribute.Value = absolutePath;
                            changed = true;
                        }
                    }
                }
            }

            return changed;
        }

        /// <summary>
        /// Reads the settings file of the given template source and assigns its settings to the template
        /// </summary>
        private void AssignSettingsToTemplateEntity(TemplateEntity template, string templateSourceFullName)
        {
            TemplateSettings settings = new TemplateSettings();

            string settingsFile = File.ReadAllText(Path.Combine(Path.Combine(sourceFullPath, templateSourceFullName), TemplateHelper.XMLFilename));

            XmlDocument xmlDocument = new XmlDocument();

            xmlDocument.LoadXml(settingsFile);

            XPathNavigator settingsNavigator = xmlDocument.CreateNavigator();

            template.Type = (int) Enumerable.Single(EnumDescriptions.GetEnumList<TemplateType>(), t => t.Description == XPathReader.ReadString(settingsNavigator, TemplateNodeNames.Type, string.Empty)).Value;
            template.Context = (int) Enumerable.Single(EnumDescriptions.GetEnumList<TemplateInputContext>(), c => c.Description == XPathReader.ReadString(settingsNavigator, TemplateNodeNames.Context, string.Empty)).Value;
            template.OutputFormat = (int) Enumerable.Single(EnumDescriptions.GetEnumList<TemplateOutputFormat>(), f => f.Description == XPathReader.ReadString(settingsNavigator, TemplateNodeNames.Format, string.Empty)).Value;

            template.OutputEncoding = XPathReader.ReadString(settingsNavigator, TemplateNodeNames.OutputEncoding, settings.OutputEncoding);

            template.PageWidth = XPathReader.ReadDouble(settingsNavigator, TemplateNodeNames.PageWidth, 8.5, false);
            template.PageHeight = XPathReader.ReadDouble(settingsNavigator, TemplateNodeNames.PageHeight, 11d, false);
            template.PageMarginLeft = XPathReader.ReadDouble(settingsNavigator, TemplateNodeNames.PageMarginLeft, 0.75, false);
            template.PageMarginRight = XPathReader.ReadDouble(settingsNavigator, TemplateNodeNames.PageMarginRight, 0.75, false);
            template.PageMarginTop = XPathReader.ReadDouble(settingsNavigator, TemplateNodeNames.PageMarginTop, 0.75, false);
            template.PageMarginBottom = XPathReader.ReadDouble(settingsNavigator, TemplateNodeNames.PageMarginBottom, 0.75, false);

            template.LabelSheetID = XPathReader.ReadString(settingsNavigator, TemplateNodeNames.LabelSheet, LabelSheetCatalog.DefaultLabelSheetId, false);

            template.PrintCopies = XPathReader.ReadInt(settingsNavigator, TemplateNodeNames.PrintCopies, 1, false);
            template.PrintCollate = XPathReader.ReadBoolean(settingsNavigator, TemplateNodeNames.PrintCollate, false, false);

            template.SaveFileName = XPathReader.ReadString(settingsNavigator, TemplateNodeNames.SaveFileName, TemplateHelper.TemplateNameForDocuments);
            template.SaveFileFolder = TemplateUtilities.GetDefaultSaveFolder();
            template.SaveFilePrompt = 1;
            template.SaveFileBOM = false;
            template.SaveFileOnlineResources = false;
        }

        /// <summary>
        /// Create any folders for the given path if they don't exist yet, and returns the deepest level folder
        /// </summary>
        private static TemplateFolderEntity CreateTargetFolders(string folderPathToCreate, TemplateTree2 tree)
        {
            List<string> levelNames = folderPathToCreate.Split('\\').ToList();
            if (levelNames.Count == 0)
            {
                throw new InvalidOperationException($"There was no path to create for {folderPathToCreate}.");
            }

            TemplateFolderEntity parentFolder = null;

            // Keep finding or creating folder levels until we get to the deepest level
            foreach (string levelName in levelNames)
            {
                TemplateFolderEntity availableFolder = (parentFolder != null ? parentFolder.ChildFolders : tree.RootFolders).FirstOrDefault(f => f.Name == levelName);
                if (availableFolder != null)
                {
                    parentFolder = availableFolder;
                }
                else
                {
                    // Create the new folder, with the last level parent as it's parent (or null if we're at the root)
                    availableFolder = new TemplateFolderEntity
                    {
                        Name = levelName,
                        ParentFolder = parentFolder != null ? parentFolder : null,
                        TemplateTree = tree
                    };

                    TemplateOperations.SaveFolder(availableFolder);
                    TemplateManager.MarkStale();
                    
                    log.InfoFormat("Creating folder {0}", availableFolder.FullName);
                    parentFolder = availableFolder;
                }
            }

            // Return the deepest folder found or created
            return parentFolder;
        }

        /// <summary>
        /// A template to clone, with the name it gets in the destination
        /// </summary>
        private class TemplateMapping
        {
            private string targetFullName;

            /// <summary>
            /// Full name of the template on disk
            /// </summary>
            public string SourceFullName { get; set; }

            /// <summary>
            /// Full name of the template in the destination, which defaults to the source name
            /// </summary>
            public string TargetFullName
            {
                get { return targetFullName ?? SourceFullName; }
                set { targetFullName = value; }
            }
        }
    }
}
