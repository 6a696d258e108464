using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsRateTableRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UpsAccountRelation = new UpsRateTableRelations().UpsAccountEntityUsingUpsRateTableID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UpsLetterRateRelation = new UpsRateTableRelations().UpsLetterRateEntityUsingUpsRateTableID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UpsPackageRateRelation = new UpsRateTableRelations().UpsPackageRateEntityUsingUpsRateTableID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UpsPricePerPoundRelation = new UpsRateTableRelations().UpsPricePerPoundEntityUsingUpsRateTableID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UpsRateSurchargeRelation = new UpsRateTableRelations().UpsRateSurchargeEntityUsingUpsRateTableID;
	}
	/// <summary>Implements the relations factory for the entity: UpsRateSurcharge. </summary>
	public class UpsRateSurchargeRelations
	{
		/// <summary>CTor</summary>
		public UpsRateSurchargeRelations()
		{
		}

		/// <summary>Gets all relations of the UpsRateSurchargeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { UpsRateTableEntityUsingUpsRateTableID};
		}

		/// <summary>Returns a new IEntityRelation object, between UpsRateSurchargeEntity and UpsRateTableEntity over the m:1 relation they have, using the relation between the fields: UpsRateSurcharge.UpsRateTableID - UpsRateTable.UpsRateTableID</summary>
		public virtual IEntityRelation UpsRateTableEntityUsingUpsRateTableID
		{
			get
			{
				int entityNameKey = 11;
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, NullEntity.b("", entityNameKey), false);
				((IEntityRelation)relation).AddEntityFieldPair<EntityField2>(UpsRateTableFields.UpsRateTableID, UpsRateSurchargeFields.UpsRateTableID);
				((IEntityRelation)relation).InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.b("", entityNameKey), false);
				((IEntityRelation)relation).InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.b("", entityNameKey), true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation instance which represents the relation from the entity type specified to its subtype entity type.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>instance of IEntityRelation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
		    return null;
		}

		/// <summary>Returns the IEntityRelation instance which represents the relation from the entity type specified to its super type entity type.</summary>
		/// <returns>instance of IEntityRelation</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsRateSurchargeRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RateTableRelation = new UpsRateSurchargeRelations().UpsRateTableEntityUsingUpsRateTableID;
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsLetterRateRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RateTableRelation = new UpsLetterRateRelations().UpsRateTableEntityUsingUpsRateTableID;
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsPackageRateRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RateTableRelation = new UpsPackageRateRelations().UpsRateTableEntityUsingUpsRateTableID;
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsPricePerPoundRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RateTableRelation = new UpsPricePerPoundRelations().UpsRateTableEntityUsingUpsRateTableID;
	}
	/// <summary>Implements the relations factory for the entity: UpsLocalRatingDeliveryAreaSurcharge. </summary>
	public class UpsLocalRatingDeliveryAreaSurchargeRelations
	{
		/// <summary>CTor</summary>
		public UpsLocalRatingDeliveryAreaSurchargeRelations()
		{
		}

		/// <summary>Gets all relations of the UpsLocalRatingDeliveryAreaSurchargeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { UpsLocalRatingZoneFileEntityUsingZoneFileID};
		}

		/// <summary>Returns a new IEntityRelation object, between UpsLocalRatingDeliveryAreaSurchargeEntity and UpsLocalRatingZoneFileEntity over the m:1 relation they have, using the relation between the fields: UpsLocalRatingDeliveryAreaSurcharge.ZoneFileID - UpsLocalRatingZoneFile.ZoneFileID</summary>
		public virtual IEntityRelation UpsLocalRatingZoneFileEntityUsingZoneFileID
		{
			get
			{
				int entityNameKey = 12;
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, NullEntity.b("", entityNameKey), false);
				((IEntityRelation)relation).AddEntityFieldPair<EntityField2>(UpsLocalRatingZoneFileFields.ZoneFileID, UpsLocalRatingDeliveryAreaSurchargeFields.ZoneFileID);
				((IEntityRelation)relation).InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.b("", entityNameKey), false);
				((IEntityRelation)relation).InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.b("", entityNameKey), true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation instance which represents the relation from the entity type specified to its subtype entity type.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>instance of IEntityRelation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
		    return null;
		}

		/// <summary>Returns the IEntityRelation instance which represents the relation from the entity type specified to its super type entity type.</summary>
		/// <returns>instance of IEntityRelation</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsLocalRatingDeliveryAreaSurchargeRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ZoneFileRelation = new UpsLocalRatingDeliveryAreaSurchargeRelations().UpsLocalRatingZoneFileEntityUsingZoneFileID;
	}
}
