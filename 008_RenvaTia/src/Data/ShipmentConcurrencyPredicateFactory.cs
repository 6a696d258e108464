using System;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data
{
    /// <summary>
    /// Will be plugged into every shipment entity to ensure that we can only update a shipment once it's unprocessed.
    /// This goes along with idea that a shipment IS able to be refetched from the database. We assume that if it's not
    /// based on the db, it's new, otherwise we're going to check to ensure it's not been processed.
    /// </summary>
    [Serializable]
    [DependencyInjectionInfo(typeof(ShipmentEntity), "ConcurrencyPredicateFactoryToUse")]
    public class ShipmentConcurrencyPredicateFactory : IConcurrencyPredicateFactory
    {
        /// <summary>
        /// Creates a new predicate corresponding to the kind of concurrency filter; if new, the Unprocessed == true part shouldn't be included, only the IsNew == true.
        /// Additionally, it sets ignore concurrency to on, so that a concurrency exception isn't raised while saving the shipment.
        /// </summary>
        /// <param name="predicateTypeToCreate">Type of the concurrency filter to create</param>
        /// <param name="containingEntity">The entity for which the predicate has to be created.</param>
        public IPredicateExpression CreatePredicate(ConcurrencyPredicateType predicateTypeToCreate, object containingEntity)
        {
            // An empty predicate is returned when no field is added, and then the save is not
            // restricted by it.
            IPredicateExpression toReturn = new PredicateExpression();

            CommonEntityBase commonEntity = (CommonEntityBase)containingEntity;
            ShipmentEntity entity = (ShipmentEntity)commonEntity;
            if (entity != null)
            {
                EntityField2 unProcessedfield = (EntityField2)entity.Fields[(int) ShipmentFieldIndex.Processed];
                if ((object) unProcessedfield != null)
                {
                    // The update matches only if the stored value still equals the value last read
                    // from the database, so a shipment processed elsewhere after it was fetched is
                    // not overwritten.
                    toReturn.Add(unProcessedfield == unProcessedfield.DbValue);
                }

                // Now ignore concurrency
                commonEntity.IgnoreConcurrency = true;
            }

            return toReturn;
        }
    }
}
