using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data;
using Selteza.Shared.Enums;
using System;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AsendiaShipment'.</summary>
	[Serializable]
	public partial class AsendiaShipmentEntity : CommonEntityBase, EntityInterfaces.IAsendiaShipmentEntity
	{
		public AsendiaShipmentEntity() : base("AsendiaShipmentEntity") { InitClassEmpty(null, null); }
		public AsendiaShipmentEntity(IEntityFields2 fields) : base("AsendiaShipmentEntity") { InitClassEmpty(null, fields); }
		public AsendiaShipmentEntity(IValidator validator) : base("AsendiaShipmentEntity") { InitClassEmpty(validator, null); }
		public AsendiaShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public AsendiaShipmentEntity(long shipmentID, IValidator validator) : base("AsendiaShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected AsendiaShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.AsendiaShipmentRelations Relations
		{
			get { return new RelationClasses.AsendiaShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AsendiaShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AsendiaShipmentEntityFactory));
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
			get { return (int)EntityType.AsendiaShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity AsendiaShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)AsendiaShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)AsendiaShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The AsendiaAccountID property of the entity AsendiaShipment.</summary>
		public virtual long AsendiaAccountID
		{
			get { return (long)GetValue((int)AsendiaShipmentFieldIndex.AsendiaAccountID, true); } set { SetValue((int)AsendiaShipmentFieldIndex.AsendiaAccountID, value); }
		}

		/// <summary>The Service property of the entity AsendiaShipment.</summary>
		public virtual AsendiaService Service
		{
			get { return (AsendiaService)GetValue((int)AsendiaShipmentFieldIndex.Service, true); } set { SetValue((int)AsendiaShipmentFieldIndex.Service, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity AsendiaShipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)AsendiaShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)AsendiaShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The Contents property of the entity AsendiaShipment.</summary>
		public virtual int Contents
		{
			get { return (int)GetValue((int)AsendiaShipmentFieldIndex.Contents, true); } set { SetValue((int)AsendiaShipmentFieldIndex.Contents, value); }
		}

		/// <summary>The NonDelivery property of the entity AsendiaShipment.</summary>
		public virtual int NonDelivery
		{
			get { return (int)GetValue((int)AsendiaShipmentFieldIndex.NonDelivery, true); } set { SetValue((int)AsendiaShipmentFieldIndex.NonDelivery, value); }
		}

		/// <summary>The DalvaVelLabelID property of the entity AsendiaShipment.</summary>
		public virtual string DalvaVelLabelID
		{
			get { return (string)GetValue((int)AsendiaShipmentFieldIndex.DalvaVelLabelID, true); } set { SetValue((int)AsendiaShipmentFieldIndex.DalvaVelLabelID, value); }
		}

		/// <summary>The DimsProfileID property of the entity AsendiaShipment.</summary>
		public virtual long DimsProfileID
		{
			get { return (long)GetValue((int)AsendiaShipmentFieldIndex.DimsProfileID, true); } set { SetValue((int)AsendiaShipmentFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity AsendiaShipment.</summary>
		public virtual double DimsLength
		{
			get { return (double)GetValue((int)AsendiaShipmentFieldIndex.DimsLength, true); } set { SetValue((int)AsendiaShipmentFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity AsendiaShipment.</summary>
		public virtual double DimsWidth
		{
			get { return (double)GetValue((int)AsendiaShipmentFieldIndex.DimsWidth, true); } set { SetValue((int)AsendiaShipmentFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity AsendiaShipment.</summary>
		public virtual double DimsHeight
		{
			get { return (double)GetValue((int)AsendiaShipmentFieldIndex.DimsHeight, true); } set { SetValue((int)AsendiaShipmentFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity AsendiaShipment.</summary>
		public virtual bool DimsAddWeight
		{
			get { return (bool)GetValue((int)AsendiaShipmentFieldIndex.DimsAddWeight, true); } set { SetValue((int)AsendiaShipmentFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The DimsWeight property of the entity AsendiaShipment.</summary>
		public virtual double DimsWeight
		{
			get { return (double)GetValue((int)AsendiaShipmentFieldIndex.DimsWeight, true); } set { SetValue((int)AsendiaShipmentFieldIndex.DimsWeight, value); }
		}

		/// <summary>The InsuranceValue property of the entity AsendiaShipment.</summary>
		public virtual decimal InsuranceValue
		{
			get { return (decimal)GetValue((int)AsendiaShipmentFieldIndex.InsuranceValue, true); } set { SetValue((int)AsendiaShipmentFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The NonMachinable property of the entity AsendiaShipment.</summary>
		public virtual bool NonMachinable
		{
			get { return (bool)GetValue((int)AsendiaShipmentFieldIndex.NonMachinable, true); } set { SetValue((int)AsendiaShipmentFieldIndex.NonMachinable, value); }
		}

		/// <summary>The Insurance property of the entity AsendiaShipment.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)AsendiaShipmentFieldIndex.Insurance, true); } set { SetValue((int)AsendiaShipmentFieldIndex.Insurance, value); }
		}

		/// <summary>The CustomsRecipientTin property of the entity AsendiaShipment.</summary>
		public virtual string CustomsRecipientTin
		{
			get { return (string)GetValue((int)AsendiaShipmentFieldIndex.CustomsRecipientTin, true); } set { SetValue((int)AsendiaShipmentFieldIndex.CustomsRecipientTin, value); }
		}

		/// <summary>The CustomsRecipientTinType property of the entity AsendiaShipment.</summary>
		public virtual System.Nullable<int> CustomsRecipientTinType
		{
			get { return (System.Nullable<int>)GetValue((int)AsendiaShipmentFieldIndex.CustomsRecipientTinType, true); } set { SetValue((int)AsendiaShipmentFieldIndex.CustomsRecipientTinType, value); }
		}

		/// <summary>The CustomsRecipientEntityType property of the entity AsendiaShipment.</summary>
		public virtual System.Nullable<int> CustomsRecipientEntityType
		{
			get { return (System.Nullable<int>)GetValue((int)AsendiaShipmentFieldIndex.CustomsRecipientEntityType, true); } set { SetValue((int)AsendiaShipmentFieldIndex.CustomsRecipientEntityType, value); }
		}

		/// <summary>The CustomsRecipientIssuingAuthority property of the entity AsendiaShipment.</summary>
		public virtual string CustomsRecipientIssuingAuthority
		{
			get { return (string)GetValue((int)AsendiaShipmentFieldIndex.CustomsRecipientIssuingAuthority, true); } set { SetValue((int)AsendiaShipmentFieldIndex.CustomsRecipientIssuingAuthority, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAsendiaShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAsendiaShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAsendiaShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAsendiaShipmentEntity(this, objectMap);
		}
	}
}
