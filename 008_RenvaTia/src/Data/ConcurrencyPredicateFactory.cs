using System;
using System.Xml.Serialization;

using Selteza.Shared.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Administration;

namespace RenvaTia.Data
{
	/// <summary>
	/// ConcurrencyPredicateFactory which creates the proper concurrency predicates for LLBLSpecific entities needed in RenvaTia.
	/// </summary>
	[Serializable()]
	[DependencyInjectionInfo(typeof(FilterEntity), "ConcurrencyPredicateFactoryToUse")]
	[DependencyInjectionInfo(typeof(FilterSequenceEntity), "ConcurrencyPredicateFactoryToUse")]
	[DependencyInjectionInfo(typeof(ShipmentEntity), "ConcurrencyPredicateFactoryToUse")]
	[DependencyInjectionInfo(typeof(TemplateEntity), "ConcurrencyPredicateFactoryToUse")]
	[DependencyInjectionInfo(typeof(ActionEntity), "ConcurrencyPredicateFactoryToUse")]
	[DependencyInjectionInfo(typeof(FilterNodeEntity), "ConcurrencyPredicateFactoryToUse")]
	[DependencyInjectionInfo(typeof(TemplateFolderEntity), "ConcurrencyPredicateFactoryToUse")]
	public class ConcurrencyPredicateFactory : IConcurrencyPredicateFactory
	{
        /// <summary>
	    /// Creates the predicate to use in the fetch for an entity
	    /// </summary>
	    public IPredicateExpression CreatePredicate(ConcurrencyPredicateType predicateTypeToCreate, object containingEntity)
		{
            IPredicateExpression predicate = new PredicateExpression();

            CommonEntityBase entity = (CommonEntityBase) containingEntity;

            if (!entity.IgnoreConcurrency)
            {
                // Only the one field is checked against its value in the database
                EntityField2 field = (EntityField2) entity.Fields[ResourceLookup.CreateTimeout("", 1)];

                if ((object) field != null)
                {
                    predicate.Add(field == field.DbValue);
                }
            }

            return predicate;
		}
    }
}
