#pragma warning disable
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UpsLocalRatingZoneFile. </summary>
	public class UpsLocalRatingZoneFileRelations
	{
		/// <summary>CTor</summary>
		public UpsLocalRatingZoneFileRelations()
		{
		}

		/// <summary>Gets all relations of the UpsLocalRatingZoneFileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>{ UpsLocalRatingDeliveryAreaSurchargeEntityUsingZoneFileID, UpsLocalRatingZoneEntityUsingZoneFileID};
		}

		/// <summary>Returns the relation object belonging to the UpsLocalRatingDeliveryAreaSurcharge entity associated with the UpsLocalRatingZoneFile entity</summary>
		public virtual IEntityRelation UpsLocalRatingDeliveryAreaSurchargeEntityUsingZoneFileID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UpsLocalRatingDeliveryAreaSurcharge_", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.UpsLocalRatingZoneFileFields.ZoneFileID, RenvaTia.Data.Model.HelperClasses.UpsLocalRatingDeliveryAreaSurchargeFields.ZoneFileID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UpsLocalRatingDeliveryAreaSurchargeEntity", true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UpsLocalRatingDeliveryAreaSurchargeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the UpsLocalRatingZone entity associated with the UpsLocalRatingZoneFile entity</summary>
		public virtual IEntityRelation UpsLocalRatingZoneEntityUsingZoneFileID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UpsLocalRatingZone_", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.UpsLocalRatingZoneFileFields.ZoneFileID, RenvaTia.Data.Model.HelperClasses.UpsLocalRatingZoneFields.ZoneFileID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UpsLocalRatingZoneEntity", true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UpsLocalRatingZoneEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the subtype relation of the UpsLocalRatingZoneFile entity.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the super type relation of the UpsLocalRatingZoneFile entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsZoneFileRelationCache
	{
		internal static readonly IEntityRelation DeliveryAreaSurchargeRelation = new UpsLocalRatingZoneFileRelations().UpsLocalRatingDeliveryAreaSurchargeEntityUsingZoneFileID;
		internal static readonly IEntityRelation ZoneRelation = new UpsLocalRatingZoneFileRelations().UpsLocalRatingZoneEntityUsingZoneFileID;

		/// <summary>CTor</summary>
		static UpsZoneFileRelationCache()
		{
		}
	}
}
