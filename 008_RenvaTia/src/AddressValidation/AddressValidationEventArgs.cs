using Selteza.Shared.Business;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Event args that carry an address
    /// </summary>
    public class AddressValidationEventArgs : System.EventArgs
    {
        private EntityValidationContext address;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressValidationEventArgs(EntityValidationContext address)
        {
            this.address = address;
        }

        /// <summary>
        /// The address carried by the event
        /// </summary>
        public EntityValidationContext GetAddress()
        {
            return address;
        }
    }
}
