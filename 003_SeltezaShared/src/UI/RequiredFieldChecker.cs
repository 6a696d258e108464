using System.Collections.Generic;
using System.Windows.Forms;

namespace Selteza.Shared.UI
{
    /// <summary>
    /// Collects the names of required fields left blank and tells the user of them.
    /// </summary>
    public class RequiredFieldChecker
    {
        readonly List<string> missing = new List<string>();

        /// <summary>
        /// Note the field as missing when its value is blank
        /// </summary>
        public void Check(string name, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                missing.Add(name);
            }
        }

        /// <summary>
        /// True when every checked field has a value; otherwise the missing ones are shown to the user
        /// </summary>
        public bool Validate(IWin32Window owner)
        {
            if (missing.Count == 0)
            {
                return true;
            }

            MessageHelper.ShowError(owner, "The following fields are required:\n\n" + string.Join("\n", missing));
            return false;
        }
    }
}
