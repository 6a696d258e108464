using System.Collections.Generic;

namespace RenvaTia.OrderLookup.FieldManager
{
    /// <summary>
    /// Provides the field layout for a given context.
    /// </summary>
    public interface ISectionLayoutProvider
    {
        /// <summary>
        /// Gets a collection of sections to render.
        /// </summary>
        IEnumerable<SectionLayout> GetSectionLayouts();
    }
}
