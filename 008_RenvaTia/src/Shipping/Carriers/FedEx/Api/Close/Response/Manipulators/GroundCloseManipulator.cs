using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;
using System;
using RenvaTia.Shipping.Carriers.Api;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response.Manipulators
{
    /// <summary>
    /// Applies the unmodified response from the web services API to a new FedExEndOfDayClose entity
    /// object (with some exceptions relating directly to the API).
    /// </summary>
    public class GroundCloseManipulator : CloseResponseManipulatorBase
    {
        private readonly IFedExCloseResponseProcessor manipulator;

        /// <summary>
        /// Initializes a new instance of the <see cref="GroundCloseManipulator"/> class
        /// </summary>
        public GroundCloseManipulator() : this(new FedExCloseResponseProcessor())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GroundCloseManipulator"/> class
        /// </summary>
        public GroundCloseManipulator(IFedExCloseResponseProcessor manipulator)
        {
            this.manipulator = manipulator;
        }

        /// <summary>
        /// Manipulate the response by applying it to a FedExEndOfDayClose entity. Depending upon
        /// who constructed this class, the manipulator may be overruled be subsequent changes as well.
        /// </summary>
        public void ApplyCloseResult(CarrierAccountContext fedExResponse, FedExEndOfDayCloseEntity endOfDayCloseEntity)
        {
            if (endOfDayCloseEntity == null)
            {
                throw new ArgumentNullException(nameof(endOfDayCloseEntity));
            }

            CarrierRequest request = fedExResponse.Operation;
            FedExAccountEntity account = request.Account as FedExAccountEntity;
            if (account == null)
            {
                throw new FedExException("A non FedEx Account was used for a FedExCloseRequest.");
            }

            endOfDayCloseEntity.FedExAccountID = account.FedExAccountID;
            endOfDayCloseEntity.AccountNumber = account.AccountNumber;
            endOfDayCloseEntity.CloseDate = DateTime.UtcNow;
            endOfDayCloseEntity.IsSmartPost = false;

            manipulator.SaveCloseReports(endOfDayCloseEntity, fedExResponse.State as GroundCloseReply);
        }
    }
}
