/*
 * Records a SmartPost end-of-day close by filling a FedExEndOfDayCloseEntity from the account on
 * the response's operation and passing it to an IFedExCloseResponseProcessor to be saved. The
 * parameterless constructor supplies a FedExCloseResponseProcessor, and the other constructor lets
 * a caller inject one. ApplyCloseResult throws before changing the entity if the entity is null or
 * the account is not a FedExAccountEntity.
 */
using System;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response.Manipulators
{
    /// <summary>
    /// FedEx SmartPost close response manipulator
    /// </summary>
    public class SmartPostCloseResponseManipulator : CloseResponseManipulatorBase
    {
        /// <summary>
        /// Used only by ApplyCloseResult, to save the filled entity.
        /// </summary>
        readonly IFedExCloseResponseProcessor completionMessageProcessor;

        /// <summary>
        /// Creates a SmartPostCloseResponseManipulator with a default IFedExCloseResponseProcessor
        /// </summary>
        public SmartPostCloseResponseManipulator() : this(new FedExCloseResponseProcessor())
        {

        }

        /// <summary>
        /// Creates a SmartPostCloseResponseManipulator with the given IFedExCloseResponseProcessor
        /// </summary>
        public SmartPostCloseResponseManipulator(IFedExCloseResponseProcessor completionMessageProcessor)
        {
            this.completionMessageProcessor = completionMessageProcessor;
        }

        /// <summary>
        /// Process the close response into the given FedExCloseEntity
        /// </summary>
        public void ApplyCloseResult(CarrierAccountContext response, FedExEndOfDayCloseEntity closeEntity)
        {
            if (closeEntity == null)
            {
                throw new ArgumentNullException(nameof(closeEntity));
            }

            // The as cast gives null both when no account is set and when it is another account
            // type, so both cases throw below.
            FedExAccountEntity fedExAccount = response.Operation.Account as FedExAccountEntity;
            if (fedExAccount == null)
            {
                throw new FedExException($"{nameof(response)} has a null {nameof(response.Operation.Account)} object.");
            }

            closeEntity.FedExAccountID = fedExAccount.FedExAccountID;
            closeEntity.AccountNumber = fedExAccount.AccountNumber;

            // The close date is stored in UTC, not local time.
            closeEntity.CloseDate = DateTime.UtcNow;
            closeEntity.IsSmartPost = true;

            // Saving comes last, so every field above is already set.
            completionMessageProcessor.SaveCloseEntity(closeEntity);
        }
    }
}
