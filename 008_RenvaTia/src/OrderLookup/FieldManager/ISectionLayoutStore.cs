using System.Collections.Generic;

namespace RenvaTia.OrderLookup.FieldManager
{
    /// <summary>
    /// Stores a field layout and provides it.
    /// </summary>
    public interface ISectionLayoutStore : ISectionLayoutProvider
    {
        /// <summary>
        /// Sets the sections of the field layout.
        /// </summary>
        void SetSectionLayouts(IEnumerable<SectionLayout> sectionLayouts);
    }
}
