using System.Windows.Forms;
using RenvaTia.Shipping.FedEx;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Associates a special service check box with the freight special service it represents
    /// </summary>
    internal struct FreightSpecialServiceEntry
    {
        /// <summary>
        /// Readonly fields keep each entry fixed once built; copying the struct copies only the
        /// reference, so every copy points at the same check box.
        /// </summary>
        private readonly CheckBox control;
        private readonly FedExFreightSpecialServicesType specialServicesType;

        /// <summary>
        /// Constructor
        /// </summary>
        public FreightSpecialServiceEntry(CheckBox control, FedExFreightSpecialServicesType specialServicesType)
        {
            // Nothing is checked here, and a default entry also has a null Control.
            this.control = control;
            this.specialServicesType = specialServicesType;
        }

        /// <summary>
        /// The check box for the special service
        /// </summary>
        public CheckBox Control
        {
            get
            {
                return control;
            }
        }

        /// <summary>
        /// The special service the check box represents
        /// </summary>
        public FedExFreightSpecialServicesType SpecialServicesType
        {
            get
            {
                return specialServicesType;
            }
        }
    }
}
