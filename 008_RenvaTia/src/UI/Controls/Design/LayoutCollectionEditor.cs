using System.ComponentModel.Design;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls.Design
{
    /// <summary>
    /// Helps edit the collection of ContainerItem objects for StoreLabel.
    /// </summary>
    /// <remarks>
    /// Derives from CollectionEditor and suspends/resumes layout on StoreLabel
    /// when changes are made to the collection.
    /// </remarks>
    public class LayoutCollectionEditor : CollectionEditor
    {
        /// <summary>
        /// Initializes a new instance of the LayoutCollectionEditor class.
        /// </summary>
        /// <remarks>
        /// Passes its type constructor argument to the base collection editor class.
        /// </remarks>
        public LayoutCollectionEditor()
            : base(typeof(StoreLabel.ContainerItem))
        {
        }

        /// <summary>
        /// Sets the specified array of objects as the items of the specified collection.
        /// </summary>
        /// <param name="collection">An object representing the collection to edit.</param>
        /// <param name="items">An array of objects to set as the collection.</param>
        /// <returns>
        /// The newly created collection object or, otherwise, the collection indicated by the <paramref name="collection"/> parameter.
        /// </returns>
        protected override object SetItems(object collection, object[] items)
        {
            // Context.Instance is the component whose property is being edited; it is null or a
            // different type when the editor is not opened on a StoreLabel, and then layout is
            // left alone.
            StoreLabel eb = Context.Instance as StoreLabel;

            if (eb != null)
            {
                // Suspending first means the whole item replacement produces a single layout pass
                // on resume instead of one per added or removed item.
                eb.SuspendLayout();
            }

            // If this throws, ResumeLayout below is skipped and the StoreLabel stays suspended.
            object obj = base.SetItems(collection, items);

            if (eb != null)
            {
                eb.ResumeLayout();
            }

            return obj;

        }
    }
}
