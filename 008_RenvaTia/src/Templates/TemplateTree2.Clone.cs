using System.Linq;
using RenvaTia.Data;

namespace RenvaTia.Templates
{
    /// <summary>
    /// A copy of the tree that can be edited without touching the shared one
    /// </summary>
    public partial class TemplateTree2
    {
        /// <summary>
        /// A new tree of copies of this tree's folders and templates
        /// </summary>
        public TemplateTree2 CreateEditableClone()
        {
            return FromDatabase(folders.Select(EntityCollectionHelper.Clone).ToList(), templates.Select(EntityCollectionHelper.Clone).ToList(), null);
        }
    }
}
