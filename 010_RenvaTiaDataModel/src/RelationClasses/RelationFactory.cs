namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Factory class for IEntityRelation objects for entity 'DhlEcommerceProfile'. </summary>
	public class DhlEcommerceProfileRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the Entity used in this factory is involved with.</summary>
		/// <returns>A list with IEntityRelation relation objects, which represent all relations for the entity used in this factory.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() {this.ShippingProfileEntityUsingShippingProfileID};
		}
	
		/// <summary>Returns a new IEntityRelation object, between DhlEcommerceProfileEntity and ShippingProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// DhlEcommerceProfile.ShippingProfileID - ShippingProfile.ShippingProfileID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ShippingProfileFields.ShippingProfileID, RenvaTia.Data.Model.HelperClasses.DhlEcommerceProfileFields.ShippingProfileID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				return relation;
			}
		}
		
		/// <summary>Returns the related entity of the specified Type, based on the relation the entity, represented by the passed in string, subTypeEntityName, is in.</summary>
		/// <remarks>This method is called by LLBLGen Pro runtime to get, using the passed in subTypeEntityName for example 'OrderEntity', a relation to one of this entity's subtypes.
		/// This is necessary for the runtime to be able to prefetch paths over inheritance hierarchies. This method is placed in the lowest
		/// entity possible, but still knowing the relation with the subTypeEntityName.
		/// </remarks>
		/// <param name="subTypeEntityName">Name of the sub type entity to which a relation is present, which has to be returned</param>
		/// <returns>null if no subtype is specified with the name SubTypeEntityName, otherwise the property with the sub type requested</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the related entity of the specified Type, based on the relation the entity, represented by the passed in string, subTypeEntityName, is in.</summary>
		/// <remarks>This method is called by LLBLGen Pro runtime to get, using the passed in subTypeEntityName for example 'OrderEntity', a relation to its supertype. This is necessary for the runtime to be able to load an entity's supertype when it has been told to load the subtype too.
		/// This is necessary for the runtime to be able to prefetch paths over inheritance hierarchies. This method is placed in the lowest
		/// entity possible, but still knowing the relation where it has to return.
		/// </remarks>
		/// <returns>Null if no supertype relation is present, the relation with the passed in name otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ShippingProfileRelationHolder
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShippingProfileRelation = new DhlEcommerceProfileRelations().ShippingProfileEntityUsingShippingProfileID;
	}
}
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Factory class for IEntityRelation objects for entity 'DhlEcommerceShipment'. </summary>
	public class DhlEcommerceShipmentRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the Entity used in this factory is involved with.</summary>
		/// <returns>A list with IEntityRelation relation objects, which represent all relations for the entity used in this factory.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() {this.ShipmentEntityUsingShipmentID};
		}
	
		/// <summary>Returns a new IEntityRelation object, between DhlEcommerceShipmentEntity and ShipmentEntity over the m:1 relation they have, using the relation between the fields:
		/// DhlEcommerceShipment.ShipmentID - Shipment.ShipmentID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ShipmentFields.ShipmentID, RenvaTia.Data.Model.HelperClasses.DhlEcommerceShipmentFields.ShipmentID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
				return relation;
			}
		}
		
		/// <summary>Returns the related entity of the specified Type, based on the relation the entity, represented by the passed in string, subTypeEntityName, is in.</summary>
		/// <remarks>This method is called by LLBLGen Pro runtime to get, using the passed in subTypeEntityName for example 'OrderEntity', a relation to one of this entity's subtypes.
		/// This is necessary for the runtime to be able to prefetch paths over inheritance hierarchies. This method is placed in the lowest
		/// entity possible, but still knowing the relation with the subTypeEntityName.
		/// </remarks>
		/// <param name="subTypeEntityName">Name of the sub type entity to which a relation is present, which has to be returned</param>
		/// <returns>null if no subtype is specified with the name SubTypeEntityName, otherwise the property with the sub type requested</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the related entity of the specified Type, based on the relation the entity, represented by the passed in string, subTypeEntityName, is in.</summary>
		/// <remarks>This method is called by LLBLGen Pro runtime to get, using the passed in subTypeEntityName for example 'OrderEntity', a relation to its supertype. This is necessary for the runtime to be able to load an entity's supertype when it has been told to load the subtype too.
		/// This is necessary for the runtime to be able to prefetch paths over inheritance hierarchies. This method is placed in the lowest
		/// entity possible, but still knowing the relation where it has to return.
		/// </remarks>
		/// <returns>Null if no supertype relation is present, the relation with the passed in name otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ShipmentRelationHolder2
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipmentRelation = new DhlEcommerceShipmentRelations().ShipmentEntityUsingShipmentID;
	}
}
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Factory class for IEntityRelation objects for entity 'DalvaVelManifest'. </summary>
	public class DalvaVelManifestRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the Entity used in this factory is involved with.</summary>
		/// <returns>A list with IEntityRelation relation objects, which represent all relations for the entity used in this factory.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}
	
		/// <summary>Returns the related entity of the specified Type, based on the relation the entity, represented by the passed in string, subTypeEntityName, is in.</summary>
		/// <remarks>This method is called by LLBLGen Pro runtime to get, using the passed in subTypeEntityName for example 'OrderEntity', a relation to one of this entity's subtypes.
		/// This is necessary for the runtime to be able to prefetch paths over inheritance hierarchies. This method is placed in the lowest
		/// entity possible, but still knowing the relation with the subTypeEntityName.
		/// </remarks>
		/// <param name="subTypeEntityName">Name of the sub type entity to which a relation is present, which has to be returned</param>
		/// <returns>null if no subtype is specified with the name SubTypeEntityName, otherwise the property with the sub type requested</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the related entity of the specified Type, based on the relation the entity, represented by the passed in string, subTypeEntityName, is in.</summary>
		/// <remarks>This method is called by LLBLGen Pro runtime to get, using the passed in subTypeEntityName for example 'OrderEntity', a relation to its supertype. This is necessary for the runtime to be able to load an entity's supertype when it has been told to load the subtype too.
		/// This is necessary for the runtime to be able to prefetch paths over inheritance hierarchies. This method is placed in the lowest
		/// entity possible, but still knowing the relation where it has to return.
		/// </remarks>
		/// <returns>Null if no supertype relation is present, the relation with the passed in name otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class DalvaVelManifestRelationsHolder
	{
	}
}
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Factory class for IEntityRelation objects for entity 'PickupScheduleHistory'. </summary>
	public class PickupScheduleHistoryRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the Entity used in this factory is involved with.</summary>
		/// <returns>A list with IEntityRelation relation objects, which represent all relations for the entity used in this factory.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}
	
		/// <summary>Returns the related entity of the specified Type, based on the relation the entity, represented by the passed in string, subTypeEntityName, is in.</summary>
		/// <remarks>This method is called by LLBLGen Pro runtime to get, using the passed in subTypeEntityName for example 'OrderEntity', a relation to one of this entity's subtypes.
		/// This is necessary for the runtime to be able to prefetch paths over inheritance hierarchies. This method is placed in the lowest
		/// entity possible, but still knowing the relation with the subTypeEntityName.
		/// </remarks>
		/// <param name="subTypeEntityName">Name of the sub type entity to which a relation is present, which has to be returned</param>
		/// <returns>null if no subtype is specified with the name SubTypeEntityName, otherwise the property with the sub type requested</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the related entity of the specified Type, based on the relation the entity, represented by the passed in string, subTypeEntityName, is in.</summary>
		/// <remarks>This method is called by LLBLGen Pro runtime to get, using the passed in subTypeEntityName for example 'OrderEntity', a relation to its supertype. This is necessary for the runtime to be able to load an entity's supertype when it has been told to load the subtype too.
		/// This is necessary for the runtime to be able to prefetch paths over inheritance hierarchies. This method is placed in the lowest
		/// entity possible, but still knowing the relation where it has to return.
		/// </remarks>
		/// <returns>Null if no supertype relation is present, the relation with the passed in name otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class PickupScheduleHistoryRelationsHolder
	{
	}
}
