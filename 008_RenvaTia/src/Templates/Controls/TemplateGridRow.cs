namespace RenvaTia.Templates.Controls
{
    using System;
    using System.Drawing;
    using RenvaTia.Properties;
    using Selteza.Shared.Threading;
    using Divelements.SandGrid;
    using RenvaTia.UI.Controls.SandGrid;

    /// <summary>
    /// Grid element that represents a template or template folder.
    /// </summary>
    public class TemplateGridRow : TemplateGridElement
    {
        FolderSelectionModel node;

        /// <summary>
        /// Gets the template node.
        /// </summary>
        public FolderSelectionModel GetTemplateNode()
        {
            return node;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TemplateGridRow(FolderSelectionModel node) : base(node.Name, GetImage(node))
        {
            this.node = node;
        }

        /// <summary>
        /// The image of the row: the root, the Snippets folder, a folder, or the template's type
        /// </summary>
        static Image GetImage(FolderSelectionModel node)
        {
            if (node.IsRoot || (node.Folder != null && node.Folder.IsSystemFolder))
            {
                return Resources.template_system_folder;
            }

            if (node.Folder != null)
            {
                return node.Folder.IsSnippetsFolder ? Resources.template_snippet_folder : Resources.folderclosed;
            }

            return TemplateUtilities.GetTemplateImage(node.Template);
        }

        /// <summary>
        /// Gets a flag indicating whether this element can be renamed.
        /// </summary>
        public override bool CanRename()
        {
            return node.IsFolder;
        }

        /// <summary>
        /// Gets a flag indicating whether this element can be deleted.
        /// </summary>
        public override bool CanDelete()
        {
            return !node.IsFolder || !node.Folder.IsBuiltin;
        }

        /// <summary>
        /// checks to see if the given element can be dropped onto this element in the given region
        /// </summary>
        public override bool CanDrop(BaseGridElement element, GridRegion region)
        {
            int num = 13;
            if (element == null)
            {
                throw new ArgumentNullException(ResourceLookup.CreateTimeout("", num));
            }
            var other = ((TemplateGridRow) element).GetTemplateNode();
            if (other.GetEntity() == node.GetEntity())
            {
                return false;
            }
            if (region == GridRegion.Body || region == GridRegion.Summary)
            {
                if (IsFolder && node.ParentFolder == null && other.IsFolder)
                {
                    if (other.Folder.Templates.Count == 0 || !other.IsInSnippetsFolder)
                    {
                        return true;
                    }
                }
            }
            if (region == GridRegion.Footer)
            {
                if (other.IsFolder && other.Folder.Templates.Count == 0)
                {
                    return true;
                }
                if (other.IsInSnippetsFolder && !GetTemplateNode().IsInSnippetsFolder)
                {
                    return false;
                }
                if (!other.IsInSnippetsFolder && GetTemplateNode().IsInSnippetsFolder)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// gets a flag to determine if an element can be dragged
        /// </summary>
        public override bool CanDrag()
        {
            return !IsFolder;
        }
    }
}
