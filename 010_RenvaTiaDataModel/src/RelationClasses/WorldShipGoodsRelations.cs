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
	/// <summary>Implements the relations factory for the entity: WorldShipGoods. </summary>
	public class WorldShipGoodsRelations
	{
		public WorldShipGoodsRelations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, which relate the target entity in some manner to another entity.</summary>
		/// <returns>List with all relations the target entity has with other entities.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>()
				{
					WorldShipShipmentEntityUsingShipmentID
				};
		}
				
		/// <summary>Gets the relation object, mapped onto this entity's members, which represents the relation of type n:1 with the Entity 'WorldShipShipment'. When targetSideIsPrimary = true, this method returns an instance of the EntityRelation object which represents the actual relation: WorldShipShipment.ShipmentID - WorldShipGoods.ShipmentID (one to many relation), where WorldShipShipment is the entity on the Pk side, and WorldShipGoods is the entity on the Fk side. When targetSideIsPrimary = false, this method returns an instance of the EntityRelation object which represents the  actual relation: WorldShipGoods.ShipmentID - WorldShipShipment.ShipmentID (many to one relation), where WorldShipShipment is the entity on the Pk side, and WorldShipGoods is the entity on the Fk side. targetSideisPrimary = false is used for walking the relation from entity WorldShipGoods to WorldShipShipment (from PK to FK side), while targetSideisPrimary = true is used to walk the relation from entity WorldShipShipment to WorldShipGoods (from FK to PK side)</summary>
		/// <returns>IEntityRelation instance which represents the relation WorldShipShipment.ShipmentID - WorldShipGoods.ShipmentID or WorldShipGoods.ShipmentID - WorldShipShipment.ShipmentID depending on the targetSideIsPrimary value</returns>
		public virtual IEntityRelation WorldShipShipmentEntityUsingShipmentID
		{
			get
			{
				int numberOfRetries = 14;
				EntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false);
				toReturn.AddEntityFieldPair(WorldShipShipmentFields.ShipmentID, WorldShipGoodsFields.ShipmentID);
				toReturn.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetTrueEntity("", numberOfRetries), false);
				toReturn.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetTrueEntity("", numberOfRetries), true);
				return toReturn;
			}
		}

		/// <summary>Gets all relations of the WorldShipGoodsEntity as a list of IEntityRelation objects.</summary>
		/// <param name="subTypeEntityName">A subtype enum value which indicates for which subtype we have to produce the relations for. </param>
		/// <remarks>only subtypes have to be provided which have relations other than the supertype relations.</remarks>
		/// <returns>A list with IEntityRelation objects which represent all relations of the WorldShipGoodsEntity</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets all relations of the WorldShipGoodsEntity as a list of IEntityRelation objects, which apply to the super-type of this entity</summary>
		/// <returns>A list with IEntityRelation objects which represent all relations of the WorldShipGoodsEntity</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{			
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class WorldShipGoodsRelationCache
	{
		internal static readonly IEntityRelation WorldShipShipmentRelation = new WorldShipGoodsRelations().WorldShipShipmentEntityUsingShipmentID;

		/// <summary>CTor</summary>
		static WorldShipGoodsRelationCache()
		{
		}
	}
}
