using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BestRateShipment'.</summary>
	[Serializable]
	public partial class BestRateShipmentEntity : CommonEntityBase, EntityInterfaces.IBestRateShipmentEntity
	{
		public BestRateShipmentEntity() : base("BestRateShipmentEntity") { InitClassEmpty(null, null); }
		public BestRateShipmentEntity(IEntityFields2 fields) : base("BestRateShipmentEntity") { InitClassEmpty(null, fields); }
		public BestRateShipmentEntity(IValidator validator) : base("BestRateShipmentEntity") { InitClassEmpty(validator, null); }
		public BestRateShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public BestRateShipmentEntity(long shipmentID, IValidator validator) : base("BestRateShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected BestRateShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.BestRateShipmentRelations Relations
		{
			get { return new RelationClasses.BestRateShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.BestRateShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BestRateShipmentEntityFactory));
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
			get { return (int)EntityType.BestRateShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity BestRateShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)BestRateShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)BestRateShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The DimsProfileID property of the entity BestRateShipment.</summary>
		public virtual long DimsProfileID
		{
			get { return (long)GetValue((int)BestRateShipmentFieldIndex.DimsProfileID, true); } set { SetValue((int)BestRateShipmentFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity BestRateShipment.</summary>
		public virtual double DimsLength
		{
			get { return (double)GetValue((int)BestRateShipmentFieldIndex.DimsLength, true); } set { SetValue((int)BestRateShipmentFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity BestRateShipment.</summary>
		public virtual double DimsWidth
		{
			get { return (double)GetValue((int)BestRateShipmentFieldIndex.DimsWidth, true); } set { SetValue((int)BestRateShipmentFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity BestRateShipment.</summary>
		public virtual double DimsHeight
		{
			get { return (double)GetValue((int)BestRateShipmentFieldIndex.DimsHeight, true); } set { SetValue((int)BestRateShipmentFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsWeight property of the entity BestRateShipment.</summary>
		public virtual double DimsWeight
		{
			get { return (double)GetValue((int)BestRateShipmentFieldIndex.DimsWeight, true); } set { SetValue((int)BestRateShipmentFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity BestRateShipment.</summary>
		public virtual bool DimsAddWeight
		{
			get { return (bool)GetValue((int)BestRateShipmentFieldIndex.DimsAddWeight, true); } set { SetValue((int)BestRateShipmentFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The ServiceLevel property of the entity BestRateShipment.</summary>
		public virtual int ServiceLevel
		{
			get { return (int)GetValue((int)BestRateShipmentFieldIndex.ServiceLevel, true); } set { SetValue((int)BestRateShipmentFieldIndex.ServiceLevel, value); }
		}

		/// <summary>The InsuranceValue property of the entity BestRateShipment.</summary>
		public virtual decimal InsuranceValue
		{
			get { return (decimal)GetValue((int)BestRateShipmentFieldIndex.InsuranceValue, true); } set { SetValue((int)BestRateShipmentFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity BestRateShipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)BestRateShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)BestRateShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The Insurance property of the entity BestRateShipment.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)BestRateShipmentFieldIndex.Insurance, true); } set { SetValue((int)BestRateShipmentFieldIndex.Insurance, value); }
		}

		/// <summary>The InternalAllowedCarrierAccounts property of the entity BestRateShipment.</summary>
		public virtual string InternalAllowedCarrierAccounts
		{
			get { return (string)GetValue((int)BestRateShipmentFieldIndex.InternalAllowedCarrierAccounts, true); } set { SetValue((int)BestRateShipmentFieldIndex.InternalAllowedCarrierAccounts, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IBestRateShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IBestRateShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IBestRateShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyBestRateShipmentEntity(this, objectMap);
		}
	}
}
