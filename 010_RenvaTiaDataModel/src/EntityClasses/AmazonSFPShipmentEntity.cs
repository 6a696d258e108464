using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonSFPShipment'.</summary>
	[Serializable]
	public partial class AmazonSFPShipmentEntity : CommonEntityBase, EntityInterfaces.IAmazonSFPShipmentEntity
	{
		public AmazonSFPShipmentEntity() : base("AmazonSFPShipmentEntity") { InitClassEmpty(null, null); }
		public AmazonSFPShipmentEntity(IEntityFields2 fields) : base("AmazonSFPShipmentEntity") { InitClassEmpty(null, fields); }
		public AmazonSFPShipmentEntity(IValidator validator) : base("AmazonSFPShipmentEntity") { InitClassEmpty(validator, null); }
		public AmazonSFPShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public AmazonSFPShipmentEntity(long shipmentID, IValidator validator) : base("AmazonSFPShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonSFPShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.AmazonSFPShipmentRelations Relations
		{
			get { return new RelationClasses.AmazonSFPShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonSFPShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonSFPShipmentEntityFactory));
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
			get { return (int)EntityType.AmazonSFPShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity AmazonSFPShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)AmazonSFPShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The CarrierName property of the entity AmazonSFPShipment.</summary>
		public virtual string CarrierName
		{
			get { return (string)GetValue((int)AmazonSFPShipmentFieldIndex.CarrierName, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.CarrierName, value); }
		}

		/// <summary>The ShippingServiceName property of the entity AmazonSFPShipment.</summary>
		public virtual string ShippingServiceName
		{
			get { return (string)GetValue((int)AmazonSFPShipmentFieldIndex.ShippingServiceName, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.ShippingServiceName, value); }
		}

		/// <summary>The ShippingServiceID property of the entity AmazonSFPShipment.</summary>
		public virtual string ShippingServiceID
		{
			get { return (string)GetValue((int)AmazonSFPShipmentFieldIndex.ShippingServiceID, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.ShippingServiceID, value); }
		}

		/// <summary>The InsuranceValue property of the entity AmazonSFPShipment.</summary>
		public virtual decimal InsuranceValue
		{
			get { return (decimal)GetValue((int)AmazonSFPShipmentFieldIndex.InsuranceValue, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The DimsProfileID property of the entity AmazonSFPShipment.</summary>
		public virtual long DimsProfileID
		{
			get { return (long)GetValue((int)AmazonSFPShipmentFieldIndex.DimsProfileID, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity AmazonSFPShipment.</summary>
		public virtual double DimsLength
		{
			get { return (double)GetValue((int)AmazonSFPShipmentFieldIndex.DimsLength, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity AmazonSFPShipment.</summary>
		public virtual double DimsWidth
		{
			get { return (double)GetValue((int)AmazonSFPShipmentFieldIndex.DimsWidth, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity AmazonSFPShipment.</summary>
		public virtual double DimsHeight
		{
			get { return (double)GetValue((int)AmazonSFPShipmentFieldIndex.DimsHeight, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsWeight property of the entity AmazonSFPShipment.</summary>
		public virtual double DimsWeight
		{
			get { return (double)GetValue((int)AmazonSFPShipmentFieldIndex.DimsWeight, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity AmazonSFPShipment.</summary>
		public virtual bool DimsAddWeight
		{
			get { return (bool)GetValue((int)AmazonSFPShipmentFieldIndex.DimsAddWeight, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The DeliveryExperience property of the entity AmazonSFPShipment.</summary>
		public virtual int DeliveryExperience
		{
			get { return (int)GetValue((int)AmazonSFPShipmentFieldIndex.DeliveryExperience, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.DeliveryExperience, value); }
		}

		/// <summary>The DeclaredValue property of the entity AmazonSFPShipment.</summary>
		public virtual System.Nullable<decimal> DeclaredValue
		{
			get { return (System.Nullable<decimal>)GetValue((int)AmazonSFPShipmentFieldIndex.DeclaredValue, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.DeclaredValue, value); }
		}

		/// <summary>The AmazonUniqueShipmentID property of the entity AmazonSFPShipment.</summary>
		public virtual string AmazonUniqueShipmentID
		{
			get { return (string)GetValue((int)AmazonSFPShipmentFieldIndex.AmazonUniqueShipmentID, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.AmazonUniqueShipmentID, value); }
		}

		/// <summary>The Insurance property of the entity AmazonSFPShipment.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)AmazonSFPShipmentFieldIndex.Insurance, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.Insurance, value); }
		}

		/// <summary>The Reference1 property of the entity AmazonSFPShipment.</summary>
		public virtual string Reference1
		{
			get { return (string)GetValue((int)AmazonSFPShipmentFieldIndex.Reference1, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.Reference1, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity AmazonSFPShipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)AmazonSFPShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The DalvaVelLabelID property of the entity AmazonSFPShipment.</summary>
		public virtual string DalvaVelLabelID
		{
			get { return (string)GetValue((int)AmazonSFPShipmentFieldIndex.DalvaVelLabelID, true); } set { SetValue((int)AmazonSFPShipmentFieldIndex.DalvaVelLabelID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmazonSFPShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmazonSFPShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonSFPShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonSFPShipmentEntity(this, objectMap);
		}
	}
}
