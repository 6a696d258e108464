using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Checkbox with a settable value
    /// </summary>
    public class ValueCheckBox<T> : CheckBox
    {
        T settingValue;

        /// <summary>
        /// Value associated with the setting
        /// </summary>
        public T Value
        {
            get
            {
                return settingValue;
            }

            set
            {
                settingValue = value;
            }
        }
    }
}
