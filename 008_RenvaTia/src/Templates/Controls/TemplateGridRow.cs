namespace RenvaTia.Templates.Controls
{
    using System;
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
        public TemplateGridRow(FolderSelectionModel node) : base(node.Name, node.j())
        {
            this.node = node;
        }

        /// <summary>
        /// Gets a flag indicating whether this element can be renamed.
        /// </summary>
        public override bool CanRename()
        {
            return node.b();
        }

        /// <summary>
        /// Gets a flag indicating whether this element can be deleted.
        /// </summary>
        public override bool CanDelete()
        {
            return !node.b() || !node.e().IsBuiltin;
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
            if (other.h() == node.h())
            {
                return false;
            }
            if (region == GridRegion.Body || region == GridRegion.Summary)
            {
                if (IsFolder && node.k() == null && other.b())
                {
                    if (other.e().Templates.Count == 0 || !other.d())
                    {
                        return true;
                    }
                }
            }
            if (region == GridRegion.Footer)
            {
                if (other.b() && other.e().Templates.Count == 0)
                {
                    return true;
                }
                if (other.d() && !GetTemplateNode().d())
                {
                    return false;
                }
                if (!other.d() && GetTemplateNode().d())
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
