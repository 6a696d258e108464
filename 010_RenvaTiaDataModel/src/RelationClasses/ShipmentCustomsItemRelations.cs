using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ShipmentCustomsItem. </summary>
	public class ShipmentCustomsItemRelations
	{
		/// <summary>CTor</summary>
		public ShipmentCustomsItemRelations()
		{
		}

		/// <summary>Gets all relations of the ShipmentCustomsItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>()
				{
					this.ShipmentEntityUsingShipmentID
				};
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentCustomsItemEntity and ShipmentEntity over the m:1 relation they have, using the relation between the fields: ShipmentCustomsItem.ShipmentID - Shipment.ShipmentID</summary>
		public virtual IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create(RenvaTia.Data.Model.EntityType.ShipmentEntity), false);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, ShipmentCustomsItemFields.ShipmentID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create(RenvaTia.Data.Model.EntityType.ShipmentEntity), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create(RenvaTia.Data.Model.EntityType.ShipmentEntity), true);
				return relation;
			}
		}
		
		/// <summary>Gets a list of all IEntityRelation objects which represent 1:1 hierarchical subtype relationships on the level of the ShipmentCustomsItemEntity entity.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
			
		/// <summary>Gets a list of all IEntityRelation objects which represent 1:1 hierarchical supertype relationships on the level of the ShipmentCustomsItemEntity entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>
	/// Holds single, shared instances of the relations of the ShipmentCustomsItemEntity.
	/// </summary>
	internal static class ShipmentCustomsItemRelationCache
	{
		internal static readonly IEntityRelation ShipmentCustomsItemRelation = new ShipmentCustomsItemRelations().ShipmentEntityUsingShipmentID;

		/// <summary>CTor</summary>
		static ShipmentCustomsItemRelationCache()
		{
		}
	}
}
