using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Templates.Controls
{
    /// <summary>
    /// A selected item of the template tree: a template, a folder, or the root above the folders
    /// </summary>
    public class FolderSelectionModel
    {
        /// <summary>
        /// The root of the tree
        /// </summary>
        public static readonly FolderSelectionModel Root = new FolderSelectionModel();

        readonly TemplateFolderEntity folder;
        readonly TemplateEntity template;

        FolderSelectionModel()
        {
        }

        /// <summary>
        /// A selected folder
        /// </summary>
        public FolderSelectionModel(TemplateFolderEntity folder)
        {
            this.folder = folder;
        }

        /// <summary>
        /// A selected template
        /// </summary>
        public FolderSelectionModel(TemplateEntity template)
        {
            this.template = template;
        }

        /// <summary>
        /// Is this the root of the tree
        /// </summary>
        public bool IsRoot => folder == null && template == null;

        /// <summary>
        /// Is this a folder (the root counts as one)
        /// </summary>
        public bool IsFolder => template == null;

        /// <summary>
        /// The selected folder, null for a template or the root
        /// </summary>
        public TemplateFolderEntity GetFolder() => folder;

        /// <summary>
        /// The selected template, null for a folder or the root
        /// </summary>
        public TemplateEntity GetTemplate() => template;

        /// <summary>
        /// The selected folder, if a folder is selected (GetFolder)
        /// </summary>
        public TemplateFolderEntity Folder => folder;

        /// <summary>
        /// The selected template, if a template is selected (GetTemplate)
        /// </summary>
        public TemplateEntity Template => template;

        /// <summary>
        /// Sets the folder the selected folder or template is in
        /// </summary>
        public void SetParentFolderID(long? parentFolderID)
        {
            if (folder != null)
            {
                folder.ParentFolderID = parentFolderID;
            }
            else
            {
                template.ParentFolderID = parentFolderID.Value;
            }
        }

        /// <summary>
        /// The selected folder or template
        /// </summary>
        public EntityBase2 GetEntity() => (EntityBase2) folder ?? template;

        /// <summary>
        /// The name of the folder or template
        /// </summary>
        public string Name
        {
            get => folder?.Name ?? template?.Name ?? string.Empty;
            set
            {
                if (folder != null)
                {
                    folder.Name = value;
                }
                else if (template != null)
                {
                    template.Name = value;
                }
            }
        }

        /// <summary>
        /// The key of the folder or template, zero for the root
        /// </summary>
        public long TemplateNodeID => folder?.TemplateFolderID ?? template?.TemplateID ?? 0;

        /// <summary>
        /// The key of the template
        /// </summary>
        public long TemplateID => TemplateNodeID;

        /// <summary>
        /// The key of the selected folder or template (TemplateNodeID)
        /// </summary>
        public long ID => TemplateNodeID;

        /// <summary>
        /// The folder the selected folder or template is in, null at the root
        /// </summary>
        public TemplateFolderEntity ParentFolder => folder?.ParentFolder ?? template?.ParentFolder;

        /// <summary>
        /// The folder the selected folder or template is in (ParentFolder)
        /// </summary>
        public TemplateFolderEntity GetParentFolder() => ParentFolder;

        /// <summary>
        /// Whether the folder or template stands in the Snippets folder or below it
        /// </summary>
        public bool IsInSnippetsFolder => folder?.IsSnippetsOrDescendantFolder ?? template?.IsSnippet ?? false;

        /// <summary>
        /// Set by the tree while the row's name is being edited in place
        /// </summary>
        public bool InlineEditing { get; set; }

        /// <summary>
        /// Whether the row's name is being edited in place
        /// </summary>
        public bool IsInlineEditing() => InlineEditing;
    }
}
