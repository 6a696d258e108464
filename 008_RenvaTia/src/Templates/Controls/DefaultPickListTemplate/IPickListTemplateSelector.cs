using RenvaTia.ApplicationCore;
using System.Collections.Generic;

namespace RenvaTia.Templates.Controls.DefaultPickListTemplate
{
    /// <summary>
    /// Interface for selecting the default pick list templates
    /// </summary>
    public interface IPickListTemplateSelector : IScopeProvider
    {
        /// <summary>
        /// Sets the selected template ids
        /// </summary>
        void SetSelectedTemplates(IEnumerable<long> entityIds);
    }
}
