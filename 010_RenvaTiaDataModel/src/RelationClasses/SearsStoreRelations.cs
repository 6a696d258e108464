using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SearsStore. </summary>
	public class SearsStoreRelations : StoreRelations
	{
		/// <summary>CTor</summary>
		public SearsStoreRelations()
		{
		}

		/// <summary>Gets all relations of the SearsStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}
		
		/// <summary>Returns a new IEntityRelation object, between SearsStoreEntity and DownloadEntity over the 1:N relation they have, using the relation between the fields:
		/// SearsStore.StoreID - Download.StoreID
		/// </summary>
		public override IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Downloads", true);
				toReturn.AddEntityFieldPair(SearsStoreFields.StoreID, DownloadFields.StoreID);

				// set the inheritance info for the relation. This can be used in inheritance related queries
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SearsStoreEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DownloadEntity", false);

				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsStoreEntity and OrderEntity over the 1:N relation they have, using the relation between the fields:
		/// SearsStore.StoreID - Order.StoreID
		/// </summary>
		public override IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Orders", true);
				toReturn.AddEntityFieldPair(SearsStoreFields.StoreID, OrderFields.StoreID);

				// set the inheritance info for the relation. This can be used in inheritance related queries
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SearsStoreEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);

				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsStoreEntity and OrderSearchEntity over the 1:N relation they have, using the relation between the fields:
		/// SearsStore.StoreID - OrderSearch.StoreID
		/// </summary>
		public override IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, null, true);
				toReturn.AddEntityFieldPair(SearsStoreFields.StoreID, OrderSearchFields.StoreID);

				// set the inheritance info for the relation. This can be used in inheritance related queries
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SearsStoreEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderSearchEntity", false);

				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SearsStoreEntity and StatusPresetEntity over the 1:N relation they have, using the relation between the fields:
		/// SearsStore.StoreID - StatusPreset.StoreID
		/// </summary>
		public override IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StatusPresets", true);
				toReturn.AddEntityFieldPair(SearsStoreFields.StoreID, StatusPresetFields.StoreID);

				// set the inheritance info for the relation. This can be used in inheritance related queries
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SearsStoreEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatusPresetEntity", false);

				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SearsStoreEntity and StoreEntity over the 1:1 relation they have, using the relation between the fields:
		/// SearsStore.StoreID - Store.StoreID
		/// </summary>
		internal IEntityRelation RelationToSuperTypeStoreEntity
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				toReturn.AddEntityFieldPair(StoreFields.StoreID, SearsStoreFields.StoreID);
				toReturn.IsHierarchyRelation = true;

				return toReturn;
			}
		}

		/// <summary>Returns the IEntityRelation to a SubType. Will return <b>null</b> if <i>subTypeEntityName</i> is not one of the configured
		/// subtypes.</summary>
		/// <param name="subTypeEntityName">The name of the subtype defined in the schema</param>
		/// <returns>An initialized EntityRelation if the supplied subtype value was configured as a subtype entity name in the schema, otherwise
		/// it will return <i>null</i></returns>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>This method returns the super type relation for this relation factory.</summary>
		public override IEntityRelation GetSuperTypeRelation() {
			return RelationToSuperTypeStoreEntity;
		}
}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSearsStoreRelations
	{
		/// <summary>Returns a new IEntityRelation object, between SearsStoreEntity and DownloadEntity over the 1:N relation they have, using the relation between the fields:
		/// SearsStore.StoreID - Download.StoreID
		/// </summary>
		internal static readonly IEntityRelation DownloadEntityUsingStoreID = new SearsStoreRelations().DownloadEntityUsingStoreID;

		/// <summary>Returns a new IEntityRelation object, between SearsStoreEntity and OrderEntity over the 1:N relation they have, using the relation between the fields:
		/// SearsStore.StoreID - Order.StoreID
		/// </summary>
		internal static readonly IEntityRelation OrderEntityUsingStoreID = new SearsStoreRelations().OrderEntityUsingStoreID;

		/// <summary>Returns a new IEntityRelation object, between SearsStoreEntity and OrderSearchEntity over the 1:N relation they have, using the relation between the fields:
		/// SearsStore.StoreID - OrderSearch.StoreID
		/// </summary>
		internal static readonly IEntityRelation OrderSearchEntityUsingStoreID = new SearsStoreRelations().OrderSearchEntityUsingStoreID;

		/// <summary>Returns a new IEntityRelation object, between SearsStoreEntity and StatusPresetEntity over the 1:N relation they have, using the relation between the fields:
		/// SearsStore.StoreID - StatusPreset.StoreID
		/// </summary>
		internal static readonly IEntityRelation StatusPresetEntityUsingStoreID = new SearsStoreRelations().StatusPresetEntityUsingStoreID;

		/// <summary>CTor</summary>
		static StaticSearsStoreRelations()
		{
		}
	}
}
