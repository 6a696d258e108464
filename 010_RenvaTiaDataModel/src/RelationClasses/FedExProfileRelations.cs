using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;

using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;


namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FedExProfile. </summary>
	public class FedExProfileRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the entity FedExProfile has.</summary>
		/// <returns>IEntityRelation objects for all relations for this entity in an array.</returns>
		/// <remarks>Used by DataAccessAdapter.PerformDelete(IEntityCore) to be able to batch deletions to related entities</remarks>

		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>()
			{
				this.ShippingProfileEntityUsingShippingProfileID
			};
		}


		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between the FedExProfileEntity and the ShippingProfileEntity over the 1:1 relation they have, using the relation between the fields: FedExProfile.ShippingProfileID - ShippingProfile.ShippingProfileID</summary>
		public virtual IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get 
			{
				const int refIndex = (int)RenvaTia.Data.Model.EntityType.FedExProfileEntity;
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, string.Empty, false);
				((IEntityRelation)relation).AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, FedExProfileFields.ShippingProfileID);
				((IEntityRelation)relation).InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.HelperClasses.TypeConvertingMeta.ConvertEntityTypeToEntityName(refIndex), false);
				((IEntityRelation)relation).InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.HelperClasses.TypeConvertingMeta.ConvertEntityTypeToEntityName(refIndex), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object which relates a supertype with one of its subtypes. Resolves to null if the relation isn't available.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to get the relation for</param>
		/// <returns>Related IEntityRelation if available, null otherwise. </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns a new IEntityRelation object which relates a subtype with it's supertype. Resolves to null if the relation isn't available/exists.</summary>
		/// <returns>Related IEntityRelation if available, null otherwise. </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class FedExProfileRelationCache
	{
		internal static readonly IEntityRelation ShippingProfileRelation = new FedExProfileRelations().ShippingProfileEntityUsingShippingProfileID;
	}
}
