using Selteza.Shared.Business;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Event args that carry an address
    /// </summary>
    public class AddressValidationEventArgs : System.EventArgs
    {
        private AddressEntity address;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressValidationEventArgs(AddressEntity address)
        {
            this.address = address;
        }

        /// <summary>
        /// The address carried by the event
        /// </summary>
        public AddressEntity GetAddress()
        {
            return address;
        }
    }
}
