using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShipmentReturnItem'.</summary>
	[Serializable]
	public partial class ShipmentReturnItemEntity : CommonEntityBase, EntityInterfaces.IShipmentReturnItemEntity
	{
		public ShipmentReturnItemEntity() : base("ShipmentReturnItemEntity") { InitClassEmpty(null, null); }
		public ShipmentReturnItemEntity(IEntityFields2 fields) : base("ShipmentReturnItemEntity") { InitClassEmpty(null, fields); }
		public ShipmentReturnItemEntity(IValidator validator) : base("ShipmentReturnItemEntity") { InitClassEmpty(validator, null); }
		public ShipmentReturnItemEntity(long shipmentReturnItemID) : this(shipmentReturnItemID, null) { }
		public ShipmentReturnItemEntity(long shipmentReturnItemID, IValidator validator) : base("ShipmentReturnItemEntity") { InitClassEmpty(validator, null); this.ShipmentReturnItemID = shipmentReturnItemID; }

		/// <summary>Deserialization constructor.</summary>
		protected ShipmentReturnItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ShipmentReturnItemRelations Relations
		{
			get { return new RelationClasses.ShipmentReturnItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ShipmentReturnItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ShipmentReturnItemEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ShipmentReturnItemEntity; }
		}

		/// <summary>The ShipmentReturnItemID property of the entity ShipmentReturnItem.</summary>
		public virtual long ShipmentReturnItemID
		{
			get { return (long)GetValue((int)ShipmentReturnItemFieldIndex.ShipmentReturnItemID, true); } set { SetValue((int)ShipmentReturnItemFieldIndex.ShipmentReturnItemID, value); }
		}

		/// <summary>The RowVersion property of the entity ShipmentReturnItem.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ShipmentReturnItemFieldIndex.RowVersion, true); }
		}

		/// <summary>The ShipmentID property of the entity ShipmentReturnItem.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)ShipmentReturnItemFieldIndex.ShipmentID, true); } set { SetValue((int)ShipmentReturnItemFieldIndex.ShipmentID, value); }
		}

		/// <summary>The Name property of the entity ShipmentReturnItem.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)ShipmentReturnItemFieldIndex.Name, true); } set { SetValue((int)ShipmentReturnItemFieldIndex.Name, value); }
		}

		/// <summary>The Quantity property of the entity ShipmentReturnItem.</summary>
		public virtual double Quantity
		{
			get { return (double)GetValue((int)ShipmentReturnItemFieldIndex.Quantity, true); } set { SetValue((int)ShipmentReturnItemFieldIndex.Quantity, value); }
		}

		/// <summary>The Weight property of the entity ShipmentReturnItem.</summary>
		public virtual double Weight
		{
			get { return (double)GetValue((int)ShipmentReturnItemFieldIndex.Weight, true); } set { SetValue((int)ShipmentReturnItemFieldIndex.Weight, value); }
		}

		/// <summary>The Notes property of the entity ShipmentReturnItem.</summary>
		public virtual string Notes
		{
			get { return (string)GetValue((int)ShipmentReturnItemFieldIndex.Notes, true); } set { SetValue((int)ShipmentReturnItemFieldIndex.Notes, value); }
		}

		/// <summary>The SKU property of the entity ShipmentReturnItem.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)ShipmentReturnItemFieldIndex.SKU, true); } set { SetValue((int)ShipmentReturnItemFieldIndex.SKU, value); }
		}

		/// <summary>The Code property of the entity ShipmentReturnItem.</summary>
		public virtual string Code
		{
			get { return (string)GetValue((int)ShipmentReturnItemFieldIndex.Code, true); } set { SetValue((int)ShipmentReturnItemFieldIndex.Code, value); }
		}


		/// <summary>The related entity of type 'ShipmentEntity'.</summary>
		public virtual ShipmentEntity Shipment { get; set; }
		EntityInterfaces.IShipmentEntity EntityInterfaces.IShipmentReturnItemEntity.Shipment => Shipment;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IShipmentReturnItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IShipmentReturnItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IShipmentReturnItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyShipmentReturnItemEntity(this, objectMap);
		}
	}
}
