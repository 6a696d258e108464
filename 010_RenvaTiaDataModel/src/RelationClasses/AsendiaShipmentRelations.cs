using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AsendiaShipment. </summary>
	public class AsendiaShipmentRelations
	{
		/// <summary>CTor</summary>
		public AsendiaShipmentRelations()
		{
		}

		/// <summary>Gets all relations of the AsendiaShipmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ShipmentEntityUsingShipmentID);
			return relations;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between AsendiaShipmentEntity and ShipmentEntity over the 1:1 relation they have, using the relation between the fields:
		/// AsendiaShipment.ShipmentID - Shipment.ShipmentID
		/// </summary>
		public virtual IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				int targetEntityType = 15;
				EntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, NullEntity.GetNameForType("", targetEntityType), false);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, AsendiaShipmentFields.ShipmentID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetNameForType("", targetEntityType), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetNameForType("", targetEntityType), true);
				return relation;
			}
		}

		/// <summary>Returns the relation between AsendiaShipmentEntity and the given subtype, or null as AsendiaShipmentEntity has no subtypes</summary>
		/// <param name="subTypeEntityName">EntityName of the subType entity of the generated relation</param>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation to the super type, or null as AsendiaShipmentEntity has no super type</summary>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class AsendiaShipmentRelationSet
	{
		internal static readonly IEntityRelation ShipmentRelation = new AsendiaShipmentRelations().ShipmentEntityUsingShipmentID;

		/// <summary>CTor</summary>
		static AsendiaShipmentRelationSet()
		{
		}
	}
}
