using System.Windows.Forms;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// A control that lists a postal carrier's accounts; it fills itself when initialized
    /// </summary>
    public class PostalAccountControl : UserControl
    {
        /// <summary>
        /// Fill the control
        /// </summary>
        public void Initialize()
        {
            OnInitialize();
        }

        /// <summary>
        /// Fill the control (the carrier's list of accounts)
        /// </summary>
        public virtual void OnInitialize()
        {
        }
    }
}
