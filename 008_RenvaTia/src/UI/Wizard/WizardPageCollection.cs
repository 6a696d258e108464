using System.Collections.ObjectModel;

namespace RenvaTia.UI.Wizard
{
    /// <summary>
    /// The pages of a wizard, in order; a page added here knows its wizard
    /// </summary>
    public class WizardPageCollection : Collection<WizardPage>
    {
        readonly WizardForm wizard;

        /// <summary>
        /// Constructor
        /// </summary>
        public WizardPageCollection(WizardForm wizard)
        {
            this.wizard = wizard;
        }

        /// <summary>
        /// Add the pages in order
        /// </summary>
        public void AddRange(WizardPage[] pages)
        {
            foreach (WizardPage page in pages)
            {
                Add(page);
            }
        }

        /// <summary>
        /// A page inserted here belongs to the wizard
        /// </summary>
        protected override void InsertItem(int index, WizardPage item)
        {
            item.Wizard = wizard;
            base.InsertItem(index, item);
        }

        /// <summary>
        /// A page set here belongs to the wizard
        /// </summary>
        protected override void SetItem(int index, WizardPage item)
        {
            item.Wizard = wizard;
            base.SetItem(index, item);
        }
    }
}
