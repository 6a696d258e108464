using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// A template's place in the template tree (set by the tree when it is built)
    /// </summary>
    public partial class TemplateEntity
    {
        TemplateFolderEntity parentFolder;

        /// <summary>
        /// The tree the template belongs to
        /// </summary>
        public object TemplateTree { get; set; }

        /// <summary>
        /// The template's folder; setting it sets ParentFolderID
        /// </summary>
        public TemplateFolderEntity ParentFolder
        {
            get { return parentFolder; }
            set
            {
                parentFolder = value;
                if (value != null && ParentFolderID != value.TemplateFolderID)
                {
                    ParentFolderID = value.TemplateFolderID;
                }
            }
        }

        /// <summary>
        /// The folder path and name, separated by backslashes
        /// </summary>
        public string FullName => parentFolder == null || parentFolder.FullName.Length == 0 ? Name : parentFolder.FullName + "\\" + Name;

        /// <summary>
        /// The template's folder path, ending in a backslash
        /// </summary>
        public string FolderPath => (parentFolder?.FullName ?? string.Empty) + "\\";

        /// <summary>
        /// Whether the template is a snippet: it stands in the Snippets folder or one below it
        /// </summary>
        public bool IsSnippet => parentFolder != null && parentFolder.IsSnippetsOrDescendantFolder;
    }

    /// <summary>
    /// A folder's place in the template tree (set by the tree when it is built)
    /// </summary>
    public partial class TemplateFolderEntity
    {
        TemplateFolderEntity parentFolder;

        /// <summary>
        /// The tree the folder belongs to
        /// </summary>
        public object TemplateTree { get; set; }

        /// <summary>
        /// The folder's parent folder (null at the root); setting it sets ParentFolderID
        /// </summary>
        public TemplateFolderEntity ParentFolder
        {
            get { return parentFolder; }
            set
            {
                parentFolder = value;
                if (ParentFolderID != value?.TemplateFolderID)
                {
                    ParentFolderID = value?.TemplateFolderID;
                }
            }
        }

        /// <summary>
        /// The folders in this folder
        /// </summary>
        public List<TemplateFolderEntity> ChildFolders { get; } = new List<TemplateFolderEntity>();

        /// <summary>
        /// The templates in this folder
        /// </summary>
        public List<TemplateEntity> Templates { get; } = new List<TemplateEntity>();

        /// <summary>
        /// The folder path, separated by backslashes
        /// </summary>
        public string FullName => parentFolder == null ? (Name ?? string.Empty) : parentFolder.FullName + "\\" + Name;

        /// <summary>
        /// Whether this is the Snippets folder at the root of the tree
        /// </summary>
        public bool IsSnippetsFolder => parentFolder == null && Name == RenvaTia.Templates.TemplateTree2.Snippets;

        /// <summary>
        /// Whether this is the Snippets folder or a folder below it
        /// </summary>
        public bool IsSnippetsOrDescendantFolder => IsSnippetsFolder || (parentFolder != null && parentFolder.IsSnippetsOrDescendantFolder);

        /// <summary>
        /// Whether this is the folder that stands for the tree's root (it has no row of its own)
        /// </summary>
        public bool IsSystemFolder => TemplateTree is RenvaTia.Templates.TemplateTree2 tree && tree.Folder == this;

        /// <summary>
        /// Whether this folder comes with the program (the root and the Snippets folder), so it can't be changed
        /// </summary>
        public bool IsBuiltin => IsSystemFolder || IsSnippetsFolder;

        /// <summary>
        /// Puts a template in this folder
        /// </summary>
        public void AddTemplate(TemplateEntity template)
        {
            if (!Templates.Contains(template))
            {
                Templates.Add(template);
            }
        }
    }
}
