/*
 * Persists FIMS results through two independent calls. SaveShipmentPackage stores the reply's
 * label bytes against a package ID through the DatabaseWriter. SaveShipment persists a shipment
 * and then each FedEx package it holds, all inside one DatabaseConnectionScope. Neither call
 * invokes the other.
 */
using System;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Fims
{
    /// <summary>
    /// Stores FIMS shipment data
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class FimsShipmentStore : IFimsWriter
    {
        private readonly DatabaseWriter largeRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public FimsShipmentStore(DatabaseWriter largeRepository)
        {
            this.largeRepository = largeRepository;
        }

        /// <summary>
        /// Save the label of the fims reply
        /// </summary>
        public void SaveShipmentPackage(FimsResponse fimsReply, long packageId)
        {
            // A reply without a label is rejected before any write, so no bytes are stored for
            // that package.
            if (fimsReply.GetLabel() == null)
            {
                throw new ArgumentNullException(nameof(fimsReply), "The FIMS reply does not contain a label.");
            }

            largeRepository.SaveBytes(fimsReply.GetLabel(), packageId, LargeValues.FedExFimsLabel, true);
        }

        /// <summary>
        /// Save the shipment and its packages
        /// </summary>
        public void SaveShipment(IShipmentEntity shipment)
        {
            if (shipment == null)
            {
                throw new ArgumentNullException(nameof(shipment));
            }

            // All persists run inside this one DatabaseConnectionScope, which is disposed after
            // the last package.
            using (new DatabaseConnectionScope())
            {
                // The shipment is persisted before its packages; an empty package list persists
                // only the shipment.
                EntityPersistence.Persist(shipment.ShipmentID);

                foreach (IFedExPackageEntity package in shipment.FedEx.Packages)
                {
                    EntityPersistence.Persist(package.FedExPackageID);
                }
            }
        }
    }
}
