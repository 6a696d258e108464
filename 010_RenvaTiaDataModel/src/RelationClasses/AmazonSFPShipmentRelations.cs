using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AmazonSFPShipment. </summary>
	public class AmazonSFPShipmentRelations
	{
		/// <summary>Gets all relations of the AmazonSFPShipmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>{ ShipmentEntityUsingShipmentID};
		}

		/// <summary>Returns a new IEntityRelation object, between AmazonSFPShipmentEntity and ShipmentEntity over the m:1 relation they have, using the relation between the fields:
		/// AmazonSFPShipment.ShipmentID - Shipment.ShipmentID</summary>
		public virtual IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create(RenvaTia.Data.Model.EntityType.ShipmentEntity), false);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, AmazonSFPShipmentFields.ShipmentID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create(RenvaTia.Data.Model.EntityType.ShipmentEntity), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create(RenvaTia.Data.Model.EntityType.ShipmentEntity), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AmazonSFPShipmentEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity from which the relation has to be gotten.</param>
		/// <returns>the relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, where the related entity is a super type in a type hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class AmazonSFPShipmentRelationLinks
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AmazonSFPShipmentShipmentRelation = new AmazonSFPShipmentRelations().ShipmentEntityUsingShipmentID;
	}
}
