using System.ComponentModel;

namespace RenvaTia.Templates.Controls
{
    /// <summary>
    /// A tree item is being renamed; set Cancel to keep the old name
    /// </summary>
    public class TemplateNodeEventArgs : CancelEventArgs
    {
        readonly FolderSelectionModel node;
        readonly string newName;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateNodeEventArgs(FolderSelectionModel node, string newName)
        {
            this.node = node;
            this.newName = newName;
        }

        /// <summary>
        /// The item being renamed
        /// </summary>
        public FolderSelectionModel GetNode() => node;

        /// <summary>
        /// The name it is given
        /// </summary>
        public string GetNewName() => newName;
    }
}
