using System.ComponentModel;
using System.Windows.Forms;
using Selteza.Shared.Utility;

namespace RenvaTia.Templates.Controls
{
    /// <summary>
    /// Drop-down of the template types; SelectedValue is the TemplateType
    /// </summary>
    public class TemplateTypeComboBox : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// Start of the designer's settings
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// End of the designer's settings: the types are listed
        /// </summary>
        public void EndInit()
        {
            if (DataSource == null)
            {
                EnumDescriptions.BindComboBox<TemplateType>(this);
            }
        }
    }
}
