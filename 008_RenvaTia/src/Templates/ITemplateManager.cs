using System.Collections.Generic;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Manages templates
    /// </summary>
    public interface ITemplateManager
    {
        /// <summary>
        /// The template tree
        /// </summary>
        TemplateTree2 TemplateTree { get; }

        /// <summary>
        /// The templates
        /// </summary>
        IList<TemplateEntity> Templates { get; }

        /// <summary>
        /// Get the default template
        /// </summary>
        TemplateEntity GetDefaultTemplate();

        /// <summary>
        /// Confirm deleting the given template
        /// </summary>
        bool ConfirmDelete(IWin32Window owner, TemplateEntity template);

        /// <summary>
        /// Get all templates
        /// </summary>
        IEnumerable<TemplateEntity> GetAllTemplates();

        /// <summary>
        /// Get the computer settings of the given template
        /// </summary>
        TemplateComputerSettingsEntity GetComputerSettings(TemplateEntity template);
    }
}
