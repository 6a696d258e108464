using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OtherShipment'.</summary>
	[Serializable]
	public partial class OtherShipmentEntity : CommonEntityBase, EntityInterfaces.IOtherShipmentEntity
	{
		public OtherShipmentEntity() : base("OtherShipmentEntity") { InitClassEmpty(null, null); }
		public OtherShipmentEntity(IEntityFields2 fields) : base("OtherShipmentEntity") { InitClassEmpty(null, fields); }
		public OtherShipmentEntity(IValidator validator) : base("OtherShipmentEntity") { InitClassEmpty(validator, null); }
		public OtherShipmentEntity(long otherShipmentID) : this(otherShipmentID, null) { }
		public OtherShipmentEntity(long otherShipmentID, IValidator validator) : base("OtherShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = otherShipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected OtherShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OtherShipmentRelations Relations
		{
			get { return new RelationClasses.OtherShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OtherShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OtherShipmentEntityFactory));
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
			get { return (int)EntityType.OtherShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity OtherShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)OtherShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)OtherShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The Carrier property of the entity OtherShipment.</summary>
		public virtual string Carrier
		{
			get { return (string)GetValue((int)OtherShipmentFieldIndex.Carrier, true); } set { SetValue((int)OtherShipmentFieldIndex.Carrier, value); }
		}

		/// <summary>The Service property of the entity OtherShipment.</summary>
		public virtual string Service
		{
			get { return (string)GetValue((int)OtherShipmentFieldIndex.Service, true); } set { SetValue((int)OtherShipmentFieldIndex.Service, value); }
		}

		/// <summary>The InsuranceValue property of the entity OtherShipment.</summary>
		public virtual decimal InsuranceValue
		{
			get { return (decimal)GetValue((int)OtherShipmentFieldIndex.InsuranceValue, true); } set { SetValue((int)OtherShipmentFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The Insurance property of the entity OtherShipment.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)OtherShipmentFieldIndex.Insurance, true); } set { SetValue((int)OtherShipmentFieldIndex.Insurance, value); }
		}

		/// <summary>The OtherShipmentID property of the entity OtherShipment.</summary>
		public virtual long OtherShipmentID
		{
			get { return (long)GetValue((int)OtherShipmentFieldIndex.OtherShipmentID, true); } set { SetValue((int)OtherShipmentFieldIndex.OtherShipmentID, value); }
		}

		/// <summary>The CarrierUrl property of the entity OtherShipment.</summary>
		public virtual string CarrierUrl
		{
			get { return (string)GetValue((int)OtherShipmentFieldIndex.CarrierUrl, true); } set { SetValue((int)OtherShipmentFieldIndex.CarrierUrl, value); }
		}

		/// <summary>The TrackingNumber property of the entity OtherShipment.</summary>
		public virtual decimal TrackingNumber
		{
			get { return (decimal)GetValue((int)OtherShipmentFieldIndex.TrackingNumber, true); } set { SetValue((int)OtherShipmentFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The Processed property of the entity OtherShipment.</summary>
		public virtual bool Processed
		{
			get { return (bool)GetValue((int)OtherShipmentFieldIndex.Processed, true); } set { SetValue((int)OtherShipmentFieldIndex.Processed, value); }
		}


		/// <summary>The related entity of type 'ShipmentEntity'.</summary>
		public virtual ShipmentEntity Shipment { get; set; }
		EntityInterfaces.IShipmentEntity EntityInterfaces.IOtherShipmentEntity.Shipment => Shipment;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOtherShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOtherShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOtherShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOtherShipmentEntity(this, objectMap);
		}
	}
}
