using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;
using Selteza.Shared.Collections;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Utility;
using Selteza.Shared.Threading;
using ILog = log4net.ILog;
using LogManager = log4net.LogManager;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Static manager for locating Template information
    /// </summary>
    public static class TemplateManager
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(TemplateManager));

        // Caches
        static EntityCache<TemplateFolderEntity> folderDirtyHandle;
        static EntityCache<TemplateEntity> templateDirtyHandle;

        static TemplateTree2 treeRoot;
        static List<ObjectLabelEntity> usedLabelTokens;

        static bool isDirty = false;

        // The names of the root folders
        const string PickListsFolderName = "Pick Lists";
        const string ReportsFolderName = "Reports";

        /// <summary>
        /// Reset the caches and load the template tree from the database
        /// </summary>
        public static void Reload()
        {
            folderDirtyHandle = new EntityCache<TemplateFolderEntity>();
            templateDirtyHandle = new EntityCache<TemplateEntity>();

            usedLabelTokens = null;
            treeRoot = null;

            EnsureCacheIsUpToDate();

            if (treeRoot != null)
            {
                foreach (TemplateEntity template in treeRoot.FindAllTemplates())
                {
                    treeRoot.Folder.AddTemplate(template);
                }
            }
        }

        /// <summary>
        /// Mark all Template information as dirty so it will be refreshed on the next access of the tree
        /// </summary>
        public static void MarkStale()
        {
            lock (templateDirtyHandle)
            {
                isDirty = true;
            }
        }

        /// <summary>
        /// Make sure the cache is synchronized with the database
        /// </summary>
        private static void EnsureCacheIsUpToDate()
        {
            lock (templateDirtyHandle)
            {
                bool anyChanged = false;
                if (folderDirtyHandle.IsDirty)
                {
                    anyChanged = true;
                }

                if (templateDirtyHandle.IsDirty)
                {
                    anyChanged = true;
                }

                if (anyChanged || treeRoot == null)
                {
                    treeRoot = TemplateTree2.FromDatabase(folderDirtyHandle.EntityCollection, templateDirtyHandle.EntityCollection, treeRoot != null ? treeRoot.Folder : null);
                    usedLabelTokens = null;
                }

                isDirty = false;
            }
        }

        /// <summary>
        /// Get the root template tree
        /// </summary>
        public static TemplateTree2 Tree
        {
            get
            {
                lock (templateDirtyHandle)
                {
                    // Make sure its not dirty
                    if (isDirty)
                    {
                        EnsureCacheIsUpToDate();
                    }

                    return treeRoot;
                }
            }
        }

        /// <summary>
        /// Get the object labels of all deleted templates
        /// </summary>
        public static IList<ObjectLabelEntity> ObjectLabels
        {
            get
            {
                if (usedLabelTokens == null)
                {
                    usedLabelTokens = new List<ObjectLabelEntity>();

                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        usedLabelTokens.AddRange(ObjectLabelCollection.Fetch(adapter, (ObjectLabelFields.IsDeleted == true) & (ObjectLabelFields.ObjectType == EntityCollectionHelper.GetEntityId(EntityType.TemplateEntity))));
                    }
                }

                return usedLabelTokens;
            }
        }

        /// <summary>
        /// Get all of the report templates
        /// </summary>
        public static IEnumerable<TemplateEntity> SystemTemplates()
        {
            IEnumerable<TemplateEntity> reports = from t in Tree.FindAllTemplates()
                                                  where t.ParentFolder.Name == PickListsFolderName
                                                  select t;

            if (CollectionCopier.None(reports))
            {
                reports = from t in Tree.FindAllTemplates()
                          where t.ParentFolder.Name == ReportsFolderName
                          select t;
            }

            return reports;
        }

        /// <summary>
        /// Gets the default pick list template that is set in the settings.
        /// </summary>
        public static TemplateEntity DefaultPickListTemplate()
        {
            long? templateID = DataInitializer.GetSettings().DefaultPickListTemplateID;
            if (!templateID.HasValue)
            {
                return null;
            }

            return GetTemplate(templateID.Value);
        }

        /// <summary>
        /// Gets the template associated to the supplied id.
        /// </summary>
        private static TemplateEntity GetTemplate(long templateID)
        {
            return Tree.FindAllTemplates().FirstOrDefault(t => t.TemplateID == templateID);
        }
    }
}
