using System.Collections.Generic;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: OnTracShipment. </summary>
	public class OnTracShipmentRelations
	{
		/// <summary>CTor</summary>
		public OnTracShipmentRelations()
		{
		}

		/// <summary>Gets all relations of the OnTracShipmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>{ ShipmentEntityUsingShipmentID};
		}



		/// <summary>Returns a new IEntityRelation object, between OnTracShipmentEntity and ShipmentEntity over the 1:1 relation they have, using the relation between the fields: Shipment.ShipmentID - OnTracShipment.ShipmentID</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, null, false);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, OnTracShipmentFields.ShipmentID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(null, false);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(null, true);
				return relation;
			}
		}
		
		/// <summary>Retrieves the related entities, of type 'ShipmentEntity' using a relation of type 'subTypeOf'</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
				return null;
		}
		/// <summary>Retrieves the related entities, of type 'ShipmentEntity' using a relation of type 'superTypeOf'</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class OnTracShipmentRelationCache
	{
			internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OnTracShipmentRelation = new OnTracShipmentRelations().ShipmentEntityUsingShipmentID;
	}
}
