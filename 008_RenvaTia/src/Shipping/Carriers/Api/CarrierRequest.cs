using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Api
{
    /// <summary>
    /// A request to a carrier: a native web service request that the manipulators fill in before it is sent
    /// </summary>
    public abstract class CarrierRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected CarrierRequest(IEnumerable<CarrierManipulator> manipulators, ShipmentEntity shipment)
        {
            Manipulators = manipulators?.ToList() ?? new List<CarrierManipulator>();
            ShipmentEntity = shipment;
        }

        /// <summary>
        /// The manipulators applied to the native request
        /// </summary>
        public IEnumerable<CarrierManipulator> Manipulators { get; }

        /// <summary>
        /// The shipment the request is for (null for account requests)
        /// </summary>
        public ShipmentEntity ShipmentEntity { get; }

        /// <summary>
        /// The carrier's own request object
        /// </summary>
        public object NativeRequest { get; protected set; }

        /// <summary>
        /// The carrier account used for the request
        /// </summary>
        public abstract IEntity2 Account { get; }

        /// <summary>
        /// Send the request to the carrier
        /// </summary>
        public abstract CarrierAccountContext Execute();

        /// <summary>
        /// Let each manipulator fill in the native request
        /// </summary>
        protected void ApplyManipulators()
        {
            foreach (CarrierManipulator manipulator in Manipulators)
            {
                manipulator.Manipulate(this);
            }
        }
    }
}
