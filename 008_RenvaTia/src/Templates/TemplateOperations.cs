/*
 * Copies, moves, saves and deletes template folders and templates, and imports the files that a
 * template's Xsl points at into the image store. Each public entry point opens a DataConnection2,
 * does its work through the Persist and Delete helpers, and commits once at the end, so a whole
 * recursive copy or delete runs on one connection. Before saving, the persist helpers look up the
 * parent folder through the entity's TemplateTree2, and SaveEntity is where every save goes and
 * where concurrency exceptions are filtered. Resource import runs only from PersistTemplate, and
 * only when the caller asks for it and the tree's processor reports references.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Selteza.Shared;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Controls;
using RenvaTia.Templates.Management;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Stateless helpers; callers pass entities that already belong to a TemplateTree2, because
    /// persisting fails without one.
    /// </summary>
    public static class TemplateOperations
    {
        /// <summary>
        /// Used only to note when PersistTemplate forces a template dirty so its settings get
        /// saved.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(TemplateOperations));

        /// <summary>
        /// Validates first, so an invalid target throws before the parent ID changes. A null
        /// newFolder is accepted only for folders and moves them to the root, where PersistFolder
        /// registers them as root folders.
        /// </summary>
        public static void MoveToFolder(FolderSelectionModel selection, TemplateFolderEntity newFolder)
        {
            ValidateLocation(selection, newFolder);
            selection.SetParentFolderID(newFolder?.TemplateFolderID);
            SaveSelection(selection);
        }

        /// <summary>
        /// Copies the selected folder or template under parentFolder and returns a selection for
        /// the new copy. A folder may be copied to the root with a null parent, but a template may
        /// not.
        /// </summary>
        public static FolderSelectionModel CopySelection(FolderSelectionModel selection, TemplateFolderEntity parentFolder)
        {
            if (selection == null)
            {
                throw new ArgumentNullException("sourceTreeNode");
            }

            if (!selection.IsFolder && parentFolder == null)
            {
                throw new TemplateInvalidLocationException("parentFolder cannot be null if source isn't a folder");
            }

            using (DataConnection2 connection = new DataConnection2(true))
            {
                FolderSelectionModel copy;

                if (selection.IsFolder)
                {
                    copy = new FolderSelectionModel(CopyFolder(selection.GetFolder(), parentFolder, connection));
                }
                else
                {
                    copy = new FolderSelectionModel(CopyTemplate(selection.GetTemplate(), parentFolder, connection));
                }

                // Commit is reached only after every nested folder, template and settings row has
                // been saved, so an exception anywhere in the recursion skips it.
                connection.Commit();

                return copy;
            }
        }

        /// <summary>
        /// Depth-first copy: the folder is saved before its children so that they can take it as
        /// their ParentFolder. Every copied folder and template gets " (Copy)" appended, at each
        /// level, not only at the top.
        /// </summary>
        private static TemplateFolderEntity CopyFolder(TemplateFolderEntity source, TemplateFolderEntity parentFolder, DataConnection2 connection)
        {
            // The cloned fields carry all of the source's values marked as changed; the explicit
            // assignments after them then override the name and parent.
            TemplateFolderEntity copy = new TemplateFolderEntity
            {
                Fields = (IEntityFields2) source.Fields.CloneAsDirty(),
                TemplateTree = source.TemplateTree,
                Name = source.Name + " (Copy)",
                ParentFolder = parentFolder
            };

            PersistFolder(copy, connection);

            foreach (TemplateFolderEntity childFolder in source.ChildFolders)
            {
                CopyFolder(childFolder, copy, connection);
            }

            foreach (TemplateEntity template in source.Templates)
            {
                CopyTemplate(template, copy, connection);
            }

            return copy;
        }

        /// <summary>
        /// Saves the copy with resource processing requested, then clones the source's store,
        /// computer and user settings rows onto the copy's TemplateID.
        /// </summary>
        private static TemplateEntity CopyTemplate(TemplateEntity source, TemplateFolderEntity parentFolder, DataConnection2 connection)
        {
            TemplateEntity copy = new TemplateEntity
            {
                Fields = (IEntityFields2) source.Fields.CloneAsDirty(),
                TemplateTree = source.TemplateTree,
                Name = source.Name + " (Copy)",
                ParentFolder = parentFolder
            };

            PersistTemplate(copy, true, connection);

            // This runs after PersistTemplate because each clone takes copy.TemplateID, which
            // belongs to the row just saved. The source's rows are fetched by source.TemplateID on
            // the same connection.
            foreach (var settings in RenvaTia.Data.Model.HelperClasses.TemplateStoreSettingsCollection.Fetch(connection, RenvaTia.Data.Model.HelperClasses.TemplateStoreSettingsFields.TemplateID == source.TemplateID))
            {
                TemplateStoreSettingsEntity clonedSettings = new TemplateStoreSettingsEntity((IEntityFields2) settings.Fields.CloneAsDirty())
                {
                    TemplateID = copy.TemplateID
                };

                connection.SaveAndRefetch(clonedSettings);
            }

            foreach (var settings in RenvaTia.Data.Model.HelperClasses.TemplateComputerSettingsCollection.Fetch(connection, RenvaTia.Data.Model.HelperClasses.TemplateComputerSettingsFields.TemplateID == source.TemplateID))
            {
                TemplateComputerSettingsEntity clonedSettings = new TemplateComputerSettingsEntity((IEntityFields2) settings.Fields.CloneAsDirty())
                {
                    TemplateID = copy.TemplateID
                };

                connection.SaveAndRefetch(clonedSettings);
            }

            foreach (var settings in RenvaTia.Data.Model.HelperClasses.TemplateUserSettingsCollection.Fetch(connection, RenvaTia.Data.Model.HelperClasses.TemplateUserSettingsFields.TemplateID == source.TemplateID))
            {
                TemplateUserSettingsEntity clonedSettings = new TemplateUserSettingsEntity((IEntityFields2) settings.Fields.CloneAsDirty())
                {
                    TemplateID = copy.TemplateID
                };

                connection.SaveAndRefetch(clonedSettings);
            }

            return copy;
        }

        /// <summary>
        /// A node still in inline edit mode is refused before any connection is opened.
        /// </summary>
        private static void SaveSelection(FolderSelectionModel selection)
        {
            if (selection.IsInlineEditing())
            {
                throw new InvalidOperationException("The tree node cannot be in inline edit mode while being saved.");
            }

            if (selection.IsFolder)
            {
                SaveFolder(selection.GetFolder());
            }
            else
            {
                SaveTemplate(selection.GetTemplate());
            }
        }

        /// <summary>
        /// Saves an existing template without touching its resources, in its own connection.
        /// </summary>
        public static void SaveTemplate(TemplateEntity template)
        {
            using (DataConnection2 connection = new DataConnection2(true))
            {
                PersistTemplate(template, false, connection);

                connection.Commit();
            }
        }

        /// <summary>
        /// Shared by SaveTemplate (processResources false) and CopyTemplate (true). The template
        /// may be saved twice: first when it is new and resources will be processed, so it has a
        /// TemplateID for the image store, then again after UpdateResourceReferences may have
        /// rewritten its Xsl.
        /// </summary>
        public static void PersistTemplate(TemplateEntity template, bool processResources, DataConnection2 connection)
        {
            TemplateTree2 templateTree = template.TemplateTree as TemplateTree2;

            if (templateTree == null)
            {
                throw new InvalidOperationException("templateTree is null");
            }

            // The parent is always replaced by the tree's folder for ParentFolderID, so an ID that
            // the tree does not know about ends in the exception below.
            template.ParentFolder = templateTree.FindFolder(template.ParentFolderID);

            if (template.ParentFolder == null)
            {
                throw new InvalidOperationException("Parent must be set before saving.");
            }

            if (template.FullName == string.Empty)
            {
                throw new TemplateException(TemplateUtilities.GetDefaultTemplateName());
            }

            var templateTreeInspector = templateTree.CreateProcessor();
            ProcessingResult duplicationStatus = templateTreeInspector.Process(template);

            // Resource processing is dropped when the processor finds no references, even if the
            // caller asked for it.
            if (processResources && !duplicationStatus.HasReferences())
            {
                processResources = false;
            }

            // Both flags are read before the early save, because that save can reset the change
            // state that they report.
            bool xslChanged = template.Fields[(int) TemplateFieldIndex.Xsl].IsChanged;
            bool isNew = template.IsNew;

            if (processResources && isNew)
            {
                SaveEntity(template, connection);
            }

            if (xslChanged && processResources)
            {
                UpdateResourceReferences(template);
            }

            // If only child settings are dirty, the template itself is marked changed so that the
            // final save is not skipped and the settings are written with it.
            if (!template.IsDirty && (template.ComputerSettings.Any(settings => settings.IsDirty) || template.UserSettings.Any(settings => settings.IsDirty) || template.StoreSettings.Any(settings => settings.IsDirty)))
            {
                log.InfoFormat("Marking template {0} as dirty to save cloned settings", template.TemplateID);
                template.Fields[(int) TemplateFieldIndex.UpdatedBy].IsChanged = true;
                template.Fields.IsDirty = true;
            }

            SaveEntity(template, connection);
        }

        public static void SaveFolder(TemplateFolderEntity folder)
        {
            using (DataConnection2 connection = new DataConnection2(true))
            {
                PersistFolder(folder, connection);

                connection.Commit();
            }
        }

        /// <summary>
        /// Resolves the parent from ParentFolderID, checks the name, saves, and registers the
        /// folder with the tree when it has no parent.
        /// </summary>
        public static void PersistFolder(TemplateFolderEntity folder, DataConnection2 connection)
        {
            TemplateTree2 templateTree = folder.TemplateTree as TemplateTree2;

            if (templateTree == null)
            {
                throw new InvalidOperationException("templateTree is null");
            }

            if (folder.ParentFolderID != null)
            {
                folder.ParentFolder = templateTree.FindFolder(folder.ParentFolderID.Value);
            }
            else
            {
                folder.ParentFolder = null;
            }

            // Only system folders may have an empty name, and only the snippets folder may use the
            // reserved Snippets name.
            if (folder.FullName == string.Empty && !folder.IsSystemFolder)
            {
                throw new TemplateException("Template Name cannot be empty.");
            }

            if (folder.FullName == TemplateTree2.Snippets && !folder.IsSnippetsFolder)
            {
                throw new TemplateException($"Template Name cannot be '{TemplateTree2.Snippets}'.");
            }

            SaveEntity(folder, connection);

            // A root folder is registered only after a save that did not throw.
            if (folder.ParentFolder == null)
            {
                templateTree.AddRootFolder(folder);
            }
        }

        /// <summary>
        /// Any exception for which WrapConcurrencyException returns true is not rethrown, so the
        /// caller carries on as if the save had succeeded. Any other exception is rethrown with its
        /// stack intact.
        /// </summary>
        private static void SaveEntity(EntityBase2 entity, DataConnection2 connection)
        {
            try
            {
                connection.SaveAndRefetch(entity);
            }
            catch (Exception ex)
            {
                if (!TemplateUtilities.WrapConcurrencyException(ex))
                {
                    throw;
                }
            }
        }

        public static void DeleteFolder(TemplateFolderEntity folder)
        {
            using (DataConnection2 connection = new DataConnection2(true))
            {
                DeleteFolder(folder, connection);

                connection.Commit();
            }
        }

        /// <summary>
        /// Depth-first delete: child folders and templates are removed before the folder itself.
        /// Each child's delete sets its ParentFolder to null, which can remove it from the parent's
        /// collection, so the loops iterate over copies of the collections.
        /// </summary>
        private static void DeleteFolder(TemplateFolderEntity folder, DataConnection2 connection)
        {
            foreach (TemplateFolderEntity childFolder in new List<TemplateFolderEntity>(folder.ChildFolders))
            {
                DeleteFolder(childFolder, connection);
            }

            foreach (TemplateEntity template in new List<TemplateEntity>(folder.Templates))
            {
                DeleteTemplate(template, connection);
            }

            // The folder is detached from its parent before the delete, in the same way as
            // templates are.
            folder.ParentFolder = null;
            connection.DeleteEntity(folder);
        }

        public static void DeleteTemplate(TemplateEntity template)
        {
            using (DataConnection2 connection = new DataConnection2(true))
            {
                DeleteTemplate(template, connection);

                connection.Commit();
            }
        }

        private static void DeleteTemplate(TemplateEntity template, DataConnection2 connection)
        {
            template.ParentFolder = null;
            connection.DeleteEntity(template);
        }

        /// <summary>
        /// Checks run in order and the first match throws; a folder with a null target returns at
        /// once, since that means the root.
        /// </summary>
        private static void ValidateLocation(FolderSelectionModel selection, TemplateFolderEntity newFolder)
        {
            if (selection.IsFolder && newFolder == null)
            {
                return;
            }

            if (newFolder == null)
            {
                throw new TemplateInvalidLocationException("newFolder cannot be null for templates.");
            }

            // A folder cannot be placed in itself, in the parent it already has, or anywhere below
            // itself, which would make a cycle. A template cannot go into the folder that already
            // holds it.
            if (selection.IsFolder && selection.GetFolder() == newFolder)
            {
                throw new TemplateInvalidLocationException("Cannot copy a folder within itself.");
            }

            if (selection.IsFolder && newFolder.ChildFolders.Contains(selection.GetFolder()))
            {
                throw new TemplateInvalidLocationException("Cannot copy a folder within it's current parent.");
            }

            if (!selection.IsFolder && newFolder.Templates.Contains(selection.GetTemplate()))
            {
                throw new TemplateInvalidLocationException("Cannot copy a template within it's current parent.");
            }

            if (selection.IsFolder && IsDescendant(newFolder, selection.GetFolder()))
            {
                throw new TemplateInvalidLocationException("Cannot copy a folder inside a child folder.");
            }

            // A template named "Snippets" cannot be placed in a system folder.
            if (!selection.IsFolder && selection.Name == "Snippets" && newFolder.IsSystemFolder)
            {
                throw new TemplateInvalidLocationException(TemplateUtilities.GetDefaultTemplateName());
            }
        }

        /// <summary>
        /// Recursive search of every folder below ancestor. Example: for A &gt; B &gt; C,
        /// IsDescendant(C, A) checks B, which is not C, then recurses into B and finds C, so it
        /// returns true.
        /// </summary>
        private static bool IsDescendant(TemplateFolderEntity candidate, TemplateFolderEntity ancestor)
        {
            foreach (TemplateFolderEntity subfolder in ancestor.ChildFolders)
            {
                if (subfolder == candidate)
                {
                    return true;
                }

                if (IsDescendant(candidate, subfolder))
                {
                    return true;
                }
            }

            return false;
        }

        [ActionTiming]
        private static void UpdateResourceReferences(TemplateEntity template)
        {
            // Whitespace is preserved so that the rewritten Xsl differs from the original only in
            // the changed attributes.
            XDocument xdocument = XDocument.Parse(template.Xsl, LoadOptions.PreserveWhitespace);
            List<long> existingReferenceIds = ImageStore.GetReferenceIds(template.TemplateID);
            List<long> usedReferenceIds = new List<long>();
            List<long> keptReferenceIds = new List<long>();
            bool changed = false;

            foreach (XElement element in xdocument.Descendants(RenvaTiaSchema.Object).ToArray())
            {
                // The path attribute is matched by local name in any case and any namespace.
                XAttribute pathAttribute = element.Attributes().Where(attribute => attribute.Name.LocalName.ToLowerInvariant() == "path").FirstOrDefault();

                if (pathAttribute != null && Uri.TryCreate(pathAttribute.Value, UriKind.RelativeOrAbsolute, out var uri))
                {
                    string resolvedPath = null;

                    // An absolute URI is used only if it names an existing local file; any other
                    // absolute URI leaves the element unchanged.
                    if (uri.IsAbsoluteUri)
                    {
                        if (uri.IsFile && File.Exists(uri.LocalPath))
                        {
                            resolvedPath = uri.LocalPath;
                        }
                    }
                    else
                    {
                        // Relative paths are resolved against the user folder.
                        string path = Path.Combine(AppDataPaths.GetOrCreateUserFolder(), pathAttribute.Value);
                        if (File.Exists(path))
                        {
                            resolvedPath = path;

                            XAttribute referenceAttribute = element.Attribute(RenvaTiaSchema.Reference);
                            long referenceId;
                            // If the element already carries a reference that this template owns,
                            // the file is not imported again and that reference is kept.
                            if (referenceAttribute != null && long.TryParse((string) referenceAttribute, out referenceId) && existingReferenceIds.Contains(referenceId))
                            {
                                resolvedPath = null;

                                keptReferenceIds.Add(referenceId);
                            }

                            if (resolvedPath != null)
                            {
                                XAttribute sourcePathAttribute = element.Attribute(RenvaTiaSchema.Path);
                                if (sourcePathAttribute != null)
                                {
                                    string fileName = Path.GetFileName(sourcePathAttribute.Value);

                                    // When the source path's file name has the same extension, the
                                    // file is copied under that name into a new temp folder, so
                                    // the resource is created from the source file name instead of
                                    // the user-folder name.
                                    if (Path.GetExtension(fileName) == Path.GetExtension(path))
                                    {
                                        resolvedPath = Path.Combine(AppDataPaths.CreateTempFolder(), fileName);
                                        File.Copy(path, resolvedPath);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // If a relative file is missing, its label and reference are cleared;
                            // the path attribute itself is left as it is.
                            element.SetAttributeValue(RenvaTiaSchema.ObjectLabel, null);
                            element.SetAttributeValue(RenvaTiaSchema.Reference, null);
                            changed = true;
                        }
                    }

                    if (resolvedPath != null)
                    {
                        // Creates a resource for the template, then points the element at the
                        // stored filename, label and reference ID.
                        PackageResource resource = ImageStore.Create(resolvedPath, template.TemplateID, false);
                        usedReferenceIds.Add(resource.ReferenceID);

                        pathAttribute.Value = resource.Filename;

                        element.SetAttributeValue(RenvaTiaSchema.ObjectLabel, resource.Label);
                        element.SetAttributeValue(RenvaTiaSchema.Reference, resource.ReferenceID);
                    }
                }
            }

            // The Xsl is replaced only if some element changed, so a run that finds nothing leaves
            // the template's field untouched.
            if (changed || usedReferenceIds.Count > 0)
            {
                template.Xsl = xdocument.ToString(SaveOptions.DisableFormatting);
            }

            // Deletes references that are neither newly created nor kept. Example: if the existing
            // IDs are {1,2,3}, 2 is kept and 7 is created, then 1 and 3 are deleted.
            foreach (long referenceId in existingReferenceIds.Except(usedReferenceIds.Concat(keptReferenceIds)))
            {
                ImageStore.DeleteReference(referenceId);
            }
        }
    }
}
