using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates
{
    /// <summary>
    /// The template folders and templates as one tree: each entity knows its parent folder, child folders and templates
    /// </summary>
    public partial class TemplateTree2
    {
        /// <summary>
        /// The name of the root folder that holds snippets
        /// </summary>
        public const string Snippets = "Snippets";

        static long lastVersion;

        readonly List<TemplateFolderEntity> folders = new List<TemplateFolderEntity>();
        readonly List<TemplateEntity> templates = new List<TemplateEntity>();

        /// <summary>
        /// Builds the tree of the given folders and templates, linking each to its parent folder. The folder of the
        /// tree (the holder of the templates of no known folder) is kept from the previous tree when given.
        /// </summary>
        public static TemplateTree2 FromDatabase(IEnumerable<TemplateFolderEntity> folders, IEnumerable<TemplateEntity> templates, TemplateFolderEntity previousRoot)
        {
            TemplateTree2 tree = new TemplateTree2();
            tree.Folder = previousRoot ?? new TemplateFolderEntity();
            tree.Folder.TemplateTree = tree;
            tree.VersionOfLastModify = ++lastVersion;

            foreach (TemplateFolderEntity folder in folders)
            {
                folder.TemplateTree = tree;
                folder.ChildFolders.Clear();
                folder.Templates.Clear();
                tree.folders.Add(folder);
            }

            foreach (TemplateFolderEntity folder in tree.folders)
            {
                folder.ParentFolder = folder.ParentFolderID.HasValue ? tree.FindFolder(folder.ParentFolderID.Value) : null;
                folder.ParentFolder?.ChildFolders.Add(folder);
            }

            foreach (TemplateEntity template in templates)
            {
                template.TemplateTree = tree;
                template.ParentFolder = tree.FindFolder(template.ParentFolderID);
                template.ParentFolder?.AddTemplate(template);
                tree.templates.Add(template);
            }

            return tree;
        }

        /// <summary>
        /// The folder entity that stands for the tree's root
        /// </summary>
        public TemplateFolderEntity Folder { get; private set; }

        /// <summary>
        /// The root of the tree (this tree)
        /// </summary>
        public TemplateTree2 RootFolder => this;

        /// <summary>
        /// Changes each time a tree is built, so holders of an older tree can tell
        /// </summary>
        public long VersionOfLastModify { get; private set; }

        /// <summary>
        /// The folders that have no parent folder
        /// </summary>
        public IEnumerable<TemplateFolderEntity> RootFolders => folders.Where(f => f.ParentFolder == null);

        /// <summary>
        /// All the folders of the tree
        /// </summary>
        public IList<TemplateFolderEntity> Folders => folders;

        /// <summary>
        /// All the templates of the tree
        /// </summary>
        public IList<TemplateEntity> Templates => templates;

        /// <summary>
        /// All the templates of the tree
        /// </summary>
        public IEnumerable<TemplateEntity> FindAllTemplates() => templates;

        /// <summary>
        /// The folder of the given id, or null
        /// </summary>
        public TemplateFolderEntity FindFolder(long folderID) => folders.FirstOrDefault(f => f.TemplateFolderID == folderID);

        /// <summary>
        /// The folder of the given id, or null
        /// </summary>
        public TemplateFolderEntity GetFolder(long folderID) => FindFolder(folderID);

        /// <summary>
        /// The template of the given id, or null
        /// </summary>
        public TemplateEntity GetTemplateByID(long templateID) => templates.FirstOrDefault(t => t.TemplateID == templateID);

        /// <summary>
        /// The template of the given full name (folder path and name), or null
        /// </summary>
        public TemplateEntity FindTemplate(string fullName) => templates.FirstOrDefault(t => t.FullName == fullName);

        /// <summary>
        /// Adds a newly saved folder at the root of the tree
        /// </summary>
        public void AddRootFolder(TemplateFolderEntity folder)
        {
            folder.TemplateTree = this;
            if (!folders.Contains(folder))
            {
                folders.Add(folder);
            }
        }
    }
}
