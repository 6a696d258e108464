using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Filters.Content.Conditions.QuickSearch;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Help with multi values
    /// </summary>
    public interface IValueListEditor
    {
        /// <summary>
        /// Show UI for helping with entering multiple values
        /// </summary>
        Result2<IEnumerable<string>> EditValues(IWin32Window owner, IEnumerable<string> existingValues);
    }
}
