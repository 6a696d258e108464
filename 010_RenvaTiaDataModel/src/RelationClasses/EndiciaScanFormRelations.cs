using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EndiciaScanForm. </summary>
	public class EndiciaScanFormRelations
	{
		public EndiciaScanFormRelations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, which relate the target entity in some manner to another entity.</summary>
		/// <returns>List with all relations the target entity has with other entities.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>()
				{
					ScanFormBatchEntityUsingScanFormBatchID
				};
		}
				
		/// <summary>Gets the relation object, mapped onto this entity's members, which represents the relation of type 1:n with the Entity 'ScanFormBatch'. When targetSideIsPrimary = true, this method returns an instance of the EntityRelation object which represents the actual relation: ScanFormBatch.ScanFormBatchID - EndiciaScanForm.ScanFormBatchID (one to many relation), where ScanFormBatch is the entity on the Pk side, and EndiciaScanForm is the entity on the Fk side. When targetSideIsPrimary = false, this method returns an instance of the EntityRelation object which represents the  actual relation: EndiciaScanForm.ScanFormBatchID - ScanFormBatch.ScanFormBatchID (many to one relation), where ScanFormBatch is the entity on the Pk side, and EndiciaScanForm is the entity on the Fk side. targetSideisPrimary = false is used for walking the relation from entity EndiciaScanForm to ScanFormBatch (from PK to FK side), while targetSideisPrimary = true is used to walk the relation from entity ScanFormBatch to EndiciaScanForm (from FK to PK side)</summary>
		/// <returns>IEntityRelation instance which represents the relation ScanFormBatch.ScanFormBatchID - EndiciaScanForm.ScanFormBatchID or EndiciaScanForm.ScanFormBatchID - ScanFormBatch.ScanFormBatchID depending on the targetSideIsPrimary value</returns>
		public virtual IEntityRelation ScanFormBatchEntityUsingScanFormBatchID
		{
			get
			{
				int numberOfRetries = 6;
				EntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetTrueEntity("", numberOfRetries), false);
				toReturn.AddEntityFieldPair(ScanFormBatchFields.ScanFormBatchID, EndiciaScanFormFields.ScanFormBatchID);
				toReturn.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetTrueEntity("", numberOfRetries), false);
				toReturn.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetTrueEntity("", numberOfRetries), true);
				return toReturn;
			}
		}

		/// <summary>Gets all relations of the EndiciaScanFormEntity as a list of IEntityRelation objects.</summary>
		/// <param name="subTypeEntityName">A subtype enum value which indicates for which subtype we have to produce the relations for. </param>
		/// <remarks>only subtypes have to be provided which have relations other than the supertype relations.</remarks>
		/// <returns>A list with IEntityRelation objects which represent all relations of the EndiciaScanFormEntity</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets all relations of the EndiciaScanFormEntity as a list of IEntityRelation objects, which apply to the super-type of this entity</summary>
		/// <returns>A list with IEntityRelation objects which represent all relations of the EndiciaScanFormEntity</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{			
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class EndiciaScanFormRelationCache
	{
		internal static readonly IEntityRelation ScanFormBatchRelation = new EndiciaScanFormRelations().ScanFormBatchEntityUsingScanFormBatchID;

		/// <summary>CTor</summary>
		static EndiciaScanFormRelationCache()
		{
		}
	}
}
